/*
 * Maps one employee's overtime slot under an application, with site, area, post and start and end
 * times, tied to both the application header and the employee.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BlueSky.Core;

namespace SecuritySystem.Api.Domain;

public partial class EmployeeOverTimeDetail : BaseCustomKeyEntity
{
    [Key]
    [Column("OTApplyCode")]
    [StringLength(10)]
    public string OtapplyCode { get; set; } = null!;

    /// <summary>
    /// A second [Key] makes the key the pair of application code and employee, so each employee
    /// appears at most once per application.
    /// </summary>
    [Key]
    public Guid EmployeeGuid { get; set; }

    [StringLength(10)]
    public string? SiteCode { get; set; }

    [StringLength(10)]
    public string? SiteAreaCode { get; set; }

    [StringLength(10)]
    public string? PostPointCode { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? StartTime { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EndTime { get; set; }

    [ForeignKey("EmployeeGuid")]
    [InverseProperty("EmployeeOverTimeDetails")]
    public virtual EmployeeMaster EmployeeGu { get; set; } = null!;

    [ForeignKey("OtapplyCode")]
    [InverseProperty("EmployeeOverTimeDetails")]
    public virtual EmployeeOverTimeApproval OtapplyCodeNavigation { get; set; } = null!;
}
