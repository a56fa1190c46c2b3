/*
 * Maps one leave approval request: the employee and leave it concerns, who applied and when, who
 * approves, a short status code, the approval time and comments. Leave entries point back to it
 * through their LeaveApprovalGuid.
 */
using BlueSky.Core;

using System;
using System.Collections.Generic;


using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SecuritySystem.Api.Domain;

[Table("EmployeeLeaveApproval")]
public class EmployeeLeaveApproval: BaseGuidEntity
{
    /// <summary>
    /// Starts EmployeeLeaves as an empty set, so code can add leaves to a new approval before
    /// saving without a null check.
    /// </summary>
    public EmployeeLeaveApproval()
    {
        EmployeeLeaves = new HashSet<EmployeeLeave>();
    }

    public Guid? EmployeeGuid { get; set; }

    /// <summary>
    /// Stored as a SQL date, so unlike LeaveDate on EmployeeLeave, which is a datetime, any time
    /// part is dropped here.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? LeaveDate { get; set; }

    public int? LeaveId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ApplicationDate { get; set; }

    public Guid? ApplyingManGuid { get; set; }

    [StringLength(100)]
    public string? ApplyReason { get; set; }

    public bool? IsAnnualLeave { get; set; }

    public Guid? ApprovalManGuid { get; set; }

    public short? Status { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ApproveTime { get; set; }

    [StringLength(200)]
    public string? Comments { get; set; }

    [ForeignKey("EmployeeGuid")]
    [InverseProperty("EmployeeLeaveApprovals")]
    public virtual EmployeeMaster EmployeeGu { get; set; } = null!;

    [InverseProperty("LeaveApprovalGu")]
    public virtual ICollection<EmployeeLeave> EmployeeLeaves { get; set; }
}
