/*
 * Holds the four leave-type fields for an update, matching LeaveTypeDefModel member for member.
 */
#nullable disable
namespace SecuritySystem.Api.Models.Employees
{
    public class LeaveTypeDefUpdateRequest
    {
        public string LeaveTypeCode { get; set; }
        public string LeaveTypeName { get; set; }
        public bool? IsHalfDay { get; set; }
        public double? SalaryRate { get; set; }
    }
}
