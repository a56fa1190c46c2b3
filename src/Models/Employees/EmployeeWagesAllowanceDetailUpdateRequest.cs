/*
 * Input for updating an allowance line. It has every member of EmployeeWagesAllowanceDetailModel,
 * including both RecId and Id.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee wages allowance details update request
    /// </summary>
    public class EmployeeWagesAllowanceDetailUpdateRequest
    {
        public Guid EmployeeGuid { get; set; }
        public string WagesDateCode { get; set; }
        public int RecId { get; set; }
        public int Id { get; set; }
        public string AllowanceItemCode { get; set; }
        public string AllowanceItemName { get; set; }
        public string? CurrencyCode { get; set; }
        /// <summary>
        /// Nullable, so an amount may be left out of a request.
        /// </summary>
        public double? AllowanceAmount { get; set; }
    }
}
