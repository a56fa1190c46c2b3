/*
 * Wraps a list of wages deduction detail entries. The constructor creates it empty, so it is not
 * null at first.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee deduction details list model
    /// </summary>
    public class EmployeeWagesDeductionDetailListModel 
    {
        public IList<EmployeeWagesDeductionDetailModel> wagesDeduction { get; set; }
        public EmployeeWagesDeductionDetailListModel()
        {
            wagesDeduction = new List<EmployeeWagesDeductionDetailModel>();
        }
    }
}
