/*
 * Search criteria for allowance lines, with the same members as the detail model except Id.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee wages allowance detail search command
    /// </summary>
    public class EmployeeWagesAllowanceDetailSearchCommand 
    {
        public Guid EmployeeGuid { get; set; }
        public string WagesDateCode { get; set; }
        public int RecId { get; set; }
        public string AllowanceItemCode { get; set; }
        public string AllowanceItemName { get; set; }
        public string? CurrencyCode { get; set; }
        /// <summary>
        /// Nullable amount, while RecId above is a plain int that always carries a value.
        /// </summary>
        public double? AllowanceAmount { get; set; }
        /// <summary>
        /// Fields: ActiveOnly starts true, and IncludeDeleted and DeletedOnly start false.
        /// </summary>
        public bool ActiveOnly = true;
        public bool IncludeDeleted;
        public bool DeletedOnly;
    }
}
