/*
 * Defines the shapes of leave approval data: a read model, a list wrapper holding many of them, an
 * update request with the same fields, and a search command whose optional fields act as filters.
 * Every field except the record guid is nullable, so unset values stay null instead of taking
 * defaults such as 0 or false.
 */
using System.ComponentModel.DataAnnotations;

namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeLeaveApprovalListModel
    {
        /// <summary>
        /// The constructor creates an empty list so a new wrapper can be added to or enumerated
        /// without a null check.
        /// </summary>
        public EmployeeLeaveApprovalListModel()
        {
            leaveApproval = new List<EmployeeLeaveApprovalModel>();
        }

        public IList<EmployeeLeaveApprovalModel> leaveApproval { get; set; }
    }

    public partial class EmployeeLeaveApprovalModel
    {
        /// <summary>
        /// Unlike the other fields this guid is not nullable, so a model built without one holds
        /// Guid.Empty.
        /// </summary>
        public Guid guid { get; set; }
        public Guid? EmployeeGuid { get; set; }
        public DateTime? LeaveDate { get; set; }
        public int? LeaveId { get; set; }
        public DateTime? ApplicationDate { get; set; }
        public Guid? ApplyingManGuid { get; set; }
        public string? ApplyReason { get; set; }
        public bool? IsAnnualLeave { get; set; }
        public Guid? ApprovalManGuid { get; set; }
        public short? Status { get; set; }
        public DateTime? ApproveTime { get; set; }
        public string? Comments { get; set; }

    }

    /// <summary>
    /// The update request carries a non-nullable guid, so a request that omits it binds to
    /// Guid.Empty rather than null.
    /// </summary>
    public class EmployeeLeaveApprovalUpdateRequest
    {
        public Guid guid { get; set; }
        public Guid? EmployeeGuid { get; set; }
        public DateTime? LeaveDate { get; set; }
        public int? LeaveId { get; set; }
        public DateTime? ApplicationDate { get; set; }
        public Guid? ApplyingManGuid { get; set; }
        public string? ApplyReason { get; set; }
        public bool? IsAnnualLeave { get; set; }
        public Guid? ApprovalManGuid { get; set; }
        public short? Status { get; set; }
        public DateTime? ApproveTime { get; set; }
        public string? Comments { get; set; }
    }

    public class EmployeeLeaveApprovalSearchCommand
    {
        public string? Comments { get; set; }

        public DateTime? ApproveTime { get; set; }

        public short? Status { get; set; }

        public Guid? ApprovalManGuid { get; set; }

        public DateTime? LeaveDate { get; set; }

        public int? LeaveId { get; set; }

        public DateTime? ApplicationDate { get; set; }

        public Guid? ApplyingManGuid { get; set; }

        public string? ApplyReason { get; set; }

        public bool? IsAnnualLeave { get; set; }

        public Guid? EmployeeGuid { get; set; }

        /// <summary>
        /// These three flags are public fields, not properties; IncludeDeleted and DeletedOnly
        /// start false and ActiveOnly starts true, so a command created without setting them has
        /// only ActiveOnly turned on.
        /// </summary>
        public bool IncludeDeleted;

        public bool DeletedOnly;

        public bool ActiveOnly = true;
    }
}
