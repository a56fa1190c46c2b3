/*
 * One allowance line in an employee's wages for a wages date code, with item code, name, currency
 * and amount.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee wages allowance detail model
    /// </summary>
    public class EmployeeWagesAllowanceDetailModel 
    {
        public Guid EmployeeGuid { get; set; }
        public string WagesDateCode { get; set; }
        /// <summary>
        /// There are two int keys, RecId and Id; the deduction detail model has only RecId.
        /// </summary>
        public int RecId { get; set; }
        public int Id { get; set; }
        public string AllowanceItemCode { get; set; }
        public string AllowanceItemName { get; set; }
        public string? CurrencyCode { get; set; }
        public double? AllowanceAmount { get; set; }
    }
}
