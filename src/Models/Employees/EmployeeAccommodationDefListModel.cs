
/*
 * Carries accommodation definitions in a list that the constructor starts empty rather than null.
 */
namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeAccommodationDefListModel
    {
        public IList<EmployeeAccommodationDefModel> accomodationdef { get; set; }

        public EmployeeAccommodationDefListModel()
        {
            accomodationdef = new List<EmployeeAccommodationDefModel>();
        }
    }
}
