/*
 * Maps one leave entry of an employee. EmployeeGuid, LeaveDate and LeaveId all carry [Key], so
 * several entries for one employee and date are told apart by LeaveId. Optional codes link the
 * entry to a leave type and to an approval record. The substitute fields record whether cover is
 * needed and by whom.
 */
using BlueSky.Core;

using System;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SecuritySystem.Api.Domain;

[Table("EmployeeLeave")]
public class EmployeeLeave: BaseCustomKeyEntity
{
    [Key]
    public Guid EmployeeGuid { get; set; }


    /// <summary>
    /// Unlike AttendedDate, this is a datetime column, so its time part is kept as part of the key
    /// value.
    /// </summary>
    [Key]
    [Column(TypeName = "datetime")]
    public DateTime LeaveDate { get; set; }

    [Key]
    public int LeaveId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? StartTime { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EndTime { get; set; }

    public bool? IsAnnualLeave { get; set; }

    [StringLength(10)]
    public string? LeaveTypeCode { get; set; }

    [StringLength(200)]
    public string? LeaveReason { get; set; }

    public bool? Approved { get; set; }

    public Guid? LeaveApprovalGuid { get; set; }

    public bool? RequireSubsitute { get; set; }

    public Guid? SubsituteEmployeeGuid { get; set; }

    /// <summary>
    /// This is a double, so part days such as 0.5 can be stored.
    /// </summary>
    public double? NoOfDay { get; set; }

    [ForeignKey("EmployeeGuid")]
    [InverseProperty("EmployeeLeaves")]
    public virtual EmployeeMaster EmployeeGu { get; set; } = null!;

    [ForeignKey("LeaveApprovalGuid")]
    [InverseProperty("EmployeeLeaves")]
    public virtual EmployeeLeaveApproval? LeaveApprovalGu { get; set; }

    [ForeignKey("LeaveTypeCode")]
    [InverseProperty("EmployeeLeaves")]
    public virtual LeaveTypeDef? LeaveTypeCodeNavigation { get; set; }
}
