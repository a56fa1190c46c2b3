/*
 * Wraps a list of salary change entries. The constructor creates an empty list, so a new instance
 * never starts with null.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee salary change list model
    /// </summary>
    public class EmployeeSalaryChangeListModel 
    {
        public IList<EmployeeSalaryChangeModel> salaryChange { get; set; }
        public EmployeeSalaryChangeListModel()
        {
            salaryChange = new List<EmployeeSalaryChangeModel>();
        }
    }
}
