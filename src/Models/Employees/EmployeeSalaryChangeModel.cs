/*
 * One salary change for an employee: an integer id, currency and base salary, the dates it runs
 * from and to, an approval reference and remarks.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee salary change model
    /// </summary>
    public class EmployeeSalaryChangeModel
    {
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
