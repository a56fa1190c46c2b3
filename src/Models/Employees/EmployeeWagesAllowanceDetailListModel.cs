/*
 * Wraps a list of wages allowance detail entries. The constructor creates it empty, so a new
 * instance does not hold null.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee allowance details list model
    /// </summary>
    public class EmployeeWagesAllowanceDetailListModel
    {
        public IList<EmployeeWagesAllowanceDetailModel> wagesAllowance { get; set; }
        public EmployeeWagesAllowanceDetailListModel()
        {
            wagesAllowance = new List<EmployeeWagesAllowanceDetailModel>();
        }
    }
}
