/*
 * Carries attendance records in the Attendances list, which the constructor starts empty so a new
 * instance never holds null.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeAttendanceListModel
    {
        public IList<EmployeeAttendanceModel> Attendances { get; set; }

        public EmployeeAttendanceListModel()
        {
            Attendances = new List<EmployeeAttendanceModel>();
        }
    }
}
