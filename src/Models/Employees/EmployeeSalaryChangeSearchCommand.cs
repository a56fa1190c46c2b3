/*
 * Search criteria over the salary change fields, with the same three state flags as the other
 * search commands here.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee salary change search command
    /// </summary>
    public class EmployeeSalaryChangeSearchCommand
    {
        /// <summary>
        /// A plain int, unlike the nullable filters below, so an unset id can't be told apart by
        /// null.
        /// </summary>
        public int id { get; set; }
        public Guid EmployeeGuid { get; set; }
        public string? CurrencyCode { get; set; }
        public double? BaseSalary { get; set; }
        public DateTime? EffectiveDate { get; set; }
        public DateTime? ValidToDate { get; set; }
        public Guid? ApprovalGuid { get; set; }
        public string? Remarks { get; set; }
        /// <summary>
        /// Fields with defaults: active only is on, and both deleted flags are off.
        /// </summary>
        public bool ActiveOnly = true;
        public bool IncludeDeleted;
        public bool DeletedOnly;
    }
}
