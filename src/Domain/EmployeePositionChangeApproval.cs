/*
 * Maps a request to move an employee between departments or positions, keeping the origin and new
 * department, position and base salary side by side with the applicant, approver and dates. Both
 * position-change rows and salary-change rows can point at one approval through their ApprovalGu
 * navigation, so one request can stand behind several change records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BlueSky.Core;

namespace SecuritySystem.Api.Domain;

public partial class EmployeePositionChangeApproval : BaseGuidEntity
{
    /// <summary>
    /// A public field rather than a property, set to 0 on each new instance before the constructor
    /// body runs.
    /// </summary>
    public short? Status = 0;

    /// <summary>
    /// Runs after the field and property initializers, so each new approval ends up with these
    /// fresh empty sets in place of the ones the property initializers created.
    /// </summary>
    public EmployeePositionChangeApproval()
    {
        EmployeePositionChanges = new HashSet<EmployeePositionChange>();
        EmployeeSalaryChanges = new HashSet<EmployeeSalaryChange>();
    }

    public Guid ApprovalGuid { get; set; }

    [StringLength(30)]
    public string? ApplicationCode { get; set; }

    public Guid? EmployeeGuid { get; set; }

    [StringLength(10)]
    public string? PromteType { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ApplicationDate { get; set; }

    public Guid? ApplicationMan { get; set; }

    [StringLength(10)]
    public string? OriginDepartmentCode { get; set; }

    [StringLength(10)]
    public string? OriginPositionCode { get; set; }

    [StringLength(10)]
    public string? NewDepartmentCode { get; set; }

    [StringLength(10)]
    public string? NewPositionCode { get; set; }

    public double? OriginBaseSalary { get; set; }

    public double? NewBaseSalary { get; set; }

    public Guid? ApproveMan { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ApproveTime { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EffectiveDate { get; set; }

    [Column(TypeName = "ntext")]
    public string? Comments { get; set; }

    [ForeignKey("EmployeeGuid")]
    [InverseProperty("EmployeePositionChangeApprovals")]
    public virtual EmployeeMaster? EmployeeGu { get; set; }

    [InverseProperty("ApprovalGu")]
    public virtual ICollection<EmployeePositionChange> EmployeePositionChanges { get; set; } = new HashSet<EmployeePositionChange>();

    [InverseProperty("ApprovalGu")]
    public virtual ICollection<EmployeeSalaryChange> EmployeeSalaryChanges { get; set; } = new HashSet<EmployeeSalaryChange>();
}
