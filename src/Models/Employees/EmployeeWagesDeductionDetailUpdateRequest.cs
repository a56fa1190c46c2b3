/*
 * Input for updating a deduction line. It has the same seven members as
 * EmployeeWagesDeductionDetailModel.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee wages deduction update request
    /// </summary>
    public class EmployeeWagesDeductionDetailUpdateRequest 
    {
        public Guid EmployeeGuid { get; set; }
        public string WagesDateCode { get; set; }
        /// <summary>
        /// RecId is a plain int and always carries a value.
        /// </summary>
        public int RecId { get; set; }
        public string DeductionItemCode { get; set; }
        public string DeductionItemName { get; set; }
        public string? CurrencyCode { get; set; }
        public double? DeductionAmount { get; set; }
    }
}
