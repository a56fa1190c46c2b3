/*
 * Search criteria for deduction lines, mirroring the deduction detail model field for field.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee wages deduction detail search command
    /// </summary>
    public class EmployeeWagesDeductionDetailSearchCommand 
    {
        public Guid EmployeeGuid { get; set; }
        public string WagesDateCode { get; set; }
        public int RecId { get; set; }
        public string DeductionItemCode { get; set; }
        public string DeductionItemName { get; set; }
        public string? CurrencyCode { get; set; }
        /// <summary>
        /// A nullable double, while RecId is a plain int.
        /// </summary>
        public double? DeductionAmount { get; set; }
        /// <summary>
        /// Defaults to active only, with deleted rows neither included nor required.
        /// </summary>
        public bool ActiveOnly = true;
        public bool IncludeDeleted;
        public bool DeletedOnly;
    }
}
