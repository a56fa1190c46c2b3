/*
 * Holds default allowance and deduction entries in a list that the constructor creates empty
 * instead of null.
 */
namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeDefaultAllowanceDeductionLIstModel
    {
        public IList<EmployeeDefaultAllowanceDeductionModel> allowanceDeduction { get; set; }

        public EmployeeDefaultAllowanceDeductionLIstModel()
        {
            allowanceDeduction = new List<EmployeeDefaultAllowanceDeductionModel>();
        }
    }
}
