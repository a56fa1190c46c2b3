using System.ComponentModel.DataAnnotations;

namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// The constructor fills Leave with an empty list so a response with no leave rows still
    /// serializes as an empty array.
    /// </summary>
    public class EmployeeLeaveListModel
    {
        public EmployeeLeaveListModel()
        {
            Leave = new List<EmployeeLeaveModel>();
        }

        public IList<EmployeeLeaveModel> Leave { get; set; }
    }

    public partial class EmployeeLeaveModel
    {
        /// <summary>
        /// EmployeeGuid, LeaveDate and LeaveId are the only non-nullable fields, so an omitted
        /// value binds to its type default (Guid.Empty, DateTime.MinValue, 0) rather than null.
        /// </summary>
        public Guid EmployeeGuid { get; set; }
        public DateTime LeaveDate { get; set; }
        public int LeaveId { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public bool? IsAnnualLeave { get; set; }
        public string? LeaveTypeCode { get; set; }
        public string? LeaveReason { get; set; }
        public bool? Approved { get; set; }
        public Guid? LeaveApprovalGuid { get; set; }
        public bool? RequireSubsitute { get; set; }
        public Guid? SubsituteEmployeeGuid { get; set; }
        public double? NoOfDay { get; set; }
    }

    public partial class EmployeeLeaveUpdateRequestModel
    {
        public Guid EmployeeGuid { get; set; }
        public DateTime LeaveDate { get; set; }
        public int LeaveId { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public bool? IsAnnualLeave { get; set; }
        public string? LeaveTypeCode { get; set; }
        public string? LeaveReason { get; set; }
        public bool? Approved { get; set; }
        public Guid? LeaveApprovalGuid { get; set; }
        public bool? RequireSubsitute { get; set; }
        public Guid? SubsituteEmployeeGuid { get; set; }
        public double? NoOfDay { get; set; }
    }

    public partial class EmployeeLeaveSearchCommandModel
    {
        /// <summary>
        /// Gets or Sets EmployeeGuid
        /// </summary>
        public Guid EmployeeGuid { get; set; }

        /// <summary>
        /// Gets or Sets LeaveDate
        /// </summary>
        public DateTime LeaveDate { get; set; }

        /// <summary>
        /// Gets or Sets LeaveId
        /// </summary>
        public int LeaveId { get; set; }

        /// <summary>
        /// Gets or Sets StartTime
        /// </summary>
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// Gets or Sets EndTime
        /// </summary>
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// Gets or Sets IsAnnualLeave
        /// </summary>
        public bool? IsAnnualLeave { get; set; }

        /// <summary>
        /// Gets or Sets LeaveTypeCode
        /// </summary>
        public string LeaveTypeCode { get; set; }

        /// <summary>
        /// Gets or Sets LeaveReason
        /// </summary>
        public string LeaveReason { get; set; }

        /// <summary>
        /// Gets or Sets Approved
        /// </summary>
        public bool? Approved { get; set; }

        /// <summary>
        /// Gets or Sets LeaveApprovalGuid
        /// </summary>
        public Guid? LeaveApprovalGuid { get; set; }

        /// <summary>
        /// Gets or Sets RequireSubsitute
        /// </summary>
        public bool? RequireSubsitute { get; set; }

        /// <summary>
        /// Gets or Sets SubsituteEmployeeGuid
        /// </summary>
        public Guid? SubsituteEmployeeGuid { get; set; }

        /// <summary>
        /// Gets or Sets NoOfDay
        /// </summary>
        public double? NoOfDay { get; set; }

        /// <summary>
        /// These are fields, not properties, unlike every member above; binders and serializers
        /// that handle properties only will not fill them.
        /// </summary>
        public bool IncludeDeleted;

        public bool DeletedOnly;

        /// <summary>
        /// Defaults to true, so searches cover active rows only unless the caller clears it.
        /// </summary>
        public bool ActiveOnly = true;
    }
}
