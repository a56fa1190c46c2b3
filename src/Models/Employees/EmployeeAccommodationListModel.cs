/*
 * Carries employee accommodation records in a list that the constructor starts empty, so a new
 * instance never holds null.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeAccommodationListModel
    {
        public IList<EmployeeAccommodationModel> accomodation { get; set; }

        public EmployeeAccommodationListModel()
        {
            accomodation = new List<EmployeeAccommodationModel>();
        }
    }
}
