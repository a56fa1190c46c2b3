/*
 * One deduction line in an employee's wages for a wages date code: item code and name, currency
 * and a nullable amount.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee wages deduction detail model
    /// </summary>
    public class EmployeeWagesDeductionDetailModel
    {
        public Guid EmployeeGuid { get; set; }
        public string WagesDateCode { get; set; }
        /// <summary>
        /// The only integer key; there is no separate Id as on allowance lines.
        /// </summary>
        public int RecId { get; set; }
        public string DeductionItemCode { get; set; }
        public string DeductionItemName { get; set; }
        public string? CurrencyCode { get; set; }
        public double? DeductionAmount { get; set; }
    }
}
