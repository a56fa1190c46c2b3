/*
 * Input for updating a salary change. It holds the same members as EmployeeSalaryChangeModel.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee salary change update request
    /// </summary>
    public class EmployeeSalaryChangeUpdateRequest
    {
        /// <summary>
        /// The entry's id travels in the body together with the employee's Guid.
        /// </summary>
        public int id { get; set; }
        public Guid EmployeeGuid { get; set; }
        public string? CurrencyCode { get; set; }
        public double? BaseSalary { get; set; }
        public DateTime? EffectiveDate { get; set; }
        public DateTime? ValidToDate { get; set; }
        public Guid? ApprovalGuid { get; set; }
        public string? Remarks { get; set; }
    }
}
