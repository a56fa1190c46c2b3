/*
 * Carries allowance and deduction item definitions in a list that the constructor starts empty
 * rather than null.
 */
namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeAllowanceDeductionItemDefListModel
    {
        public IList<EmployeeAllowanceDeductionItemDefModel> allowanceDeductionItemdef { get; set; }

        public EmployeeAllowanceDeductionItemDefListModel()
        {
            allowanceDeductionItemdef = new List<EmployeeAllowanceDeductionItemDefModel>();
        }
    }
}
