/*
 * Holds leave-type search criteria: four optional filters, plus three flag fields that a new
 * instance starts as ActiveOnly true and IncludeDeleted and DeletedOnly false.
 */
#nullable disable
namespace SecuritySystem.Api.Models.Employees
{
    public class LeaveTypeDefSearchCommand
    {
        public string LeaveTypeCode { get; set; }
        public string LeaveTypeName { get; set; }
        public bool? IsHalfDay { get; set; }
        public double? SalaryRate { get; set; }
        public bool IncludeDeleted = false;
        public bool ActiveOnly = true;
        public bool DeletedOnly = false;
    }
}
