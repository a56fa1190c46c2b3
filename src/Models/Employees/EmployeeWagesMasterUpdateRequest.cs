/*
 * Input for updating a wages summary, with the same members as EmployeeWagesMasterModel.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee wages master update request 
    /// </summary>
    public class EmployeeWagesMasterUpdateRequest 
    {
        public Guid EmployeeGuid { get; set; }
        public string WagesDateCode { get; set; }
        public DateTime? PayableDate { get; set; }
        /// <summary>
        /// Not marked nullable here, unlike CurrencyCode on the model and search command.
        /// </summary>
        public string CurrencyCode { get; set; }
        public double? BaseSalary { get; set; }
        public double? WorkDayAmount { get; set; }
        public double? OverTimeAmount { get; set; }
        public double? DeductionAmount { get; set; }
        public double? AllowanceAmount { get; set; }
        public double? RewardAmount { get; set; }
        public double? PenaltyAmount { get; set; }
        public double? MfpemployeeAmount { get; set; }
        /// <summary>
        /// Sent as given; this class does not check it against the other amounts.
        /// </summary>
        public double? TotalAmount { get; set; }
    }
}
