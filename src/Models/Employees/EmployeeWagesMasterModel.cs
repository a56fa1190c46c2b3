/*
 * One wages summary for an employee and wages date code. It holds the payable date, currency, base
 * salary, and separate amounts for work days, overtime, deductions, allowances, rewards, penalties
 * and Mfpemployee, then a total.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee wages master model
    /// </summary>
    public class EmployeeWagesMasterModel
    {
        public Guid EmployeeGuid { get; set; }
        public string WagesDateCode { get; set; }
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
        /// <summary>
        /// Stored as given; nothing in this class sums the other amounts into it.
        /// </summary>
        public double? TotalAmount { get; set; }
    }
}
