/*
 * Carries education records in the Educations list, which the constructor starts empty so it is
 * never null.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace SecuritySystem.Api.Models.Employees
{

    public class EmployeeEducationListModel
    {
        public IList<EmployeeEducationModel> Educations { get; set; }

        public EmployeeEducationListModel()
        {
            Educations = new List<EmployeeEducationModel>();
        }
    }
}
