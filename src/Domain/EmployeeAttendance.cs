/*
 * Maps one row of the EmployeeAttendance table: one employee's attendance for a single day. Each
 * row holds where the employee was posted, which schedule class applied, up to three check-in and
 * check-out pairs, and the hour, adjustment and countable figures. EmployeeGuid and AttendedDate
 * both carry [Key]. Three navigations tie the row to the employee, the schedule class and the post
 * point, each through the foreign key columns named in its attribute.
 */
using BlueSky.Core;

using System;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SecuritySystem.Api.Domain;

[Table("EmployeeAttendance")]
public class EmployeeAttendance: BaseCustomKeyEntity
{
    [Key]
    public Guid EmployeeGuid { get; set; }


    /// <summary>
    /// Stored as a SQL date, so the time of day is dropped on save; a value of 08:30 on a given day
    /// is stored as midnight of that day.
    /// </summary>
    [Key]
    [Column(TypeName = "date")]
    public DateTime AttendedDate { get; set; }


    [StringLength(10)]
    public string? SiteCode { get; set; }

    [StringLength(10)]
    public string? SiteAreaCode { get; set; }

    [StringLength(10)]
    public string? PostPointCode { get; set; }

    /// <summary>
    /// The database column is spelled SClassCode, and this attribute keeps the property's different
    /// casing from changing the mapping.
    /// </summary>
    [Column("SClassCode")]
    [StringLength(10)]
    public string? SclassCode { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? CheckInTime1 { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? CheckOutTime1 { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? CheckInTime2 { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? CheckOutTime2 { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? CheckInTime3 { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? CheckOutTime3 { get; set; }

    public double? WorkHour { get; set; }

    public double? OverTimeHour { get; set; }

    public double? Adjustment { get; set; }

    public double? CountableValue { get; set; }

    [Column("OTCountableValue")]
    public double? OtcountableValue { get; set; }

    [StringLength(10)]
    public string? CountableUnit { get; set; }

    [StringLength(20)]
    public string? Source { get; set; }

    [StringLength(100)]
    public string? AlertRemark { get; set; }

    [StringLength(100)]
    public string? Remarks { get; set; }

    [ForeignKey("EmployeeGuid")]
    [InverseProperty("EmployeeAttendances")]
    public virtual EmployeeMaster EmployeeGu { get; set; } = null!;

    [ForeignKey("SclassCode")]
    [InverseProperty("EmployeeAttendances")]
    public virtual ScheduleClassDef? SclassCodeNavigation { get; set; }

    /// <summary>
    /// A composite foreign key over three nullable codes. EF treats the link as absent when any one
    /// of them is null, so a row with only SiteCode set has no post point.
    /// </summary>
    [ForeignKey("SiteCode,SiteAreaCode,PostPointCode")]
    [InverseProperty("EmployeeAttendances")]
    public virtual ServiceSitePostPoint? ServiceSitePostPoint { get; set; }


}
