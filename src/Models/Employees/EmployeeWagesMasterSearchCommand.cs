/*
 * Search criteria over every wages summary field, plus the active and deleted flags shared with
 * the other search commands.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee wages master search command
    /// </summary>
    public class EmployeeWagesMasterSearchCommand 
    {
        public Guid EmployeeGuid { get; set; }
        public string WagesDateCode { get; set; }
        /// <summary>
        /// Every amount and the payable date are nullable; EmployeeGuid and WagesDateCode are the
        /// members not marked nullable.
        /// </summary>
        public DateTime? PayableDate { get; set; }
        public string? CurrencyCode { get; set; }
        public double? BaseSalary { get; set; }
        public double? WorkDayAmount { get; set; }
        public double? OverTimeAmount { get; set; }
        public double? DeductionAmount { get; set; }
        public double? AllowanceAmount { get; set; }
        public double? RewardAmount { get; set; }
        public double? PenaltyAmount { get; set; }
        public double? MfpemployeeAmount { get; set; }
        public double? TotalAmount { get; set; }
        /// <summary>
        /// Public fields defaulting to active only, with deleted rows excluded.
        /// </summary>
        public bool ActiveOnly = true;
        public bool IncludeDeleted;
        public bool DeletedOnly;
    }
}
