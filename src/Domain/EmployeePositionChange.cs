/*
 * Maps one recorded department or position change for an employee, with its effective date,
 * remarks and an optional attached file. It links to the employee, optionally to an approval
 * request through ApprovalGuid, and to a department-position definition through the pair of codes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BlueSky.Core;

namespace SecuritySystem.Api.Domain;

public partial class EmployeePositionChange : BaseEntity
{
    public Guid EmployeeGuid { get; set; }

    [StringLength(10)]
    public string? PositionChangeType { get; set; }

    [StringLength(10)]
    public string? DepartmentCode { get; set; }

    [StringLength(10)]
    public string? PositionCode { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EffectiveDate { get; set; }

    public Guid? ApprovalGuid { get; set; }

    [StringLength(200)]
    public string? Remarks { get; set; }

    public Guid? FileGuid { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? FileUploadTime { get; set; }

    public int PictureId { get; set; }

    [ForeignKey("ApprovalGuid")]
    [InverseProperty("EmployeePositionChanges")]
    public virtual EmployeePositionChangeApproval? ApprovalGu { get; set; }

    /// <summary>
    /// Composite foreign key: DepartmentCode and PositionCode are matched in this order against the
    /// definition's key, and if either is null no definition is linked.
    /// </summary>
    [ForeignKey("DepartmentCode,PositionCode")]
    [InverseProperty("EmployeePositionChanges")]
    public virtual DepartmentPositionDef? DepartmentPositionDef { get; set; }

    [ForeignKey("EmployeeGuid")]
    [InverseProperty("EmployeePositionChanges")]
    public virtual EmployeeMaster EmployeeGu { get; set; } = null!;
}
