/*
 * Describes one leave type by its code and name, with an optional half-day flag and an optional
 * salary rate.
 */
#nullable disable
namespace SecuritySystem.Api.Models.Employees
{
    public class LeaveTypeDefModel
    {
        public string LeaveTypeCode { get; set; }
        public string LeaveTypeName { get; set; }
        public bool? IsHalfDay { get; set; }
        public double? SalaryRate { get; set; }
    }
}
