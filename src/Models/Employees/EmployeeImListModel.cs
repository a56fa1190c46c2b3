/*
 * Holds Im account entries in a list that the constructor creates empty.
 */
namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeImListModel
    {
        public IList<EmployeeImModel> employeeIm { get; set; }

        public EmployeeImListModel()
        {
            employeeIm = new List<EmployeeImModel>();
        }
    }
}
