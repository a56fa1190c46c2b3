/*
 * Maps an overtime application header to the EmployeeOverTimeApproval table, keyed by a short
 * string code and carrying applicant, approver, reason, status and audit columns. Its
 * EmployeeOverTimeDetails collection holds the per-employee rows that share the same OTApplyCode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BlueSky.Core;

namespace SecuritySystem.Api.Domain;

[Table("EmployeeOverTimeApproval")]
public partial class EmployeeOverTimeApproval : BaseCustomKeyEntity
{
    /// <summary>
    /// The key must be assigned before saving; null! only silences the compiler, so an instance
    /// left unset carries null into its key.
    /// </summary>
    [Key]
    [Column("OTApplyCode")]
    [StringLength(10)]
    public string OtapplyCode { get; set; } = null!;

    [Column(TypeName = "datetime")]
    public DateTime? ApplicationDate { get; set; }

    public Guid? ApplyingManGuid { get; set; }

    public Guid? ApprovalManGuid { get; set; }

    [StringLength(200)]
    public string? ApplyReason { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ApprovalTime { get; set; }

    public short? Status { get; set; }

    [StringLength(100)]
    public string? Comment { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? UpdateTime { get; set; }

    [StringLength(50)]
    public string? UpdateMan { get; set; }

    [StringLength(50)]
    public string? UpdateZone { get; set; }

    [InverseProperty("OtapplyCodeNavigation")]
    public virtual ICollection<EmployeeOverTimeDetail> EmployeeOverTimeDetails { get; set; } = new HashSet<EmployeeOverTimeDetail>();
}
