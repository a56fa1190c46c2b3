/*
 * Maps the ScheduleClassDef table, one row per class code of up to 10 characters. Each row holds
 * up to three nullable check-in and check-out time pairs, a half-day flag and a Status. The five
 * collections list the attendance, roster planning, roster rule, roster sequence and site-date
 * mapping rows that name this class, and each is paired by InverseProperty with a
 * SclassCodeNavigation on the dependent type.
 */
using System;
using System.Collections.Generic;
using Data = System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlTypes;

namespace SecuritySystem.Api.Domain;

[Schema::Table("ScheduleClassDef")]
public class ScheduleClassDef : BlueSky.Core.BaseCustomKeyEntity, BlueSky.Core.IStatusControlEntity
{
    /// <summary>
    /// Collections start empty, not null, so code can add dependents to a new instance before it is
    /// saved or loaded.
    /// </summary>
    public ScheduleClassDef()
    {
        EmployeeAttendances = new HashSet<EmployeeAttendance>();
        EmployeeRosterPlannings = new HashSet<EmployeeRosterPlanning>();
        ScheduleRosterRules = new HashSet<ScheduleRosterRule>();
        ScheduleRosterSequences = new HashSet<ScheduleRosterSequence>();
        ServiceSiteClassDateEmployeeMappings = new HashSet<ServiceSiteClassDateEmployeeMapping>();
    }
    /// <summary>
    /// The column is named SClassCode while the property is SclassCode; dependents use the same
    /// column name for their foreign keys.
    /// </summary>
    [Data::Key]
    [Schema::Column("SClassCode")]
    [Data::StringLength(10)]
    public string SclassCode
    {
        get;
        set;
    }

    [Schema::Column("SClassName")]
    [Data::StringLength(100)]
    public string SclassName
    {
        get;
        set;
    }

    /// <summary>
    /// Stored as SQL datetime and nullable, so a class using fewer than three pairs leaves the
    /// later pairs null.
    /// </summary>
    [Schema::Column(TypeName = "datetime")]
    public DateTime? CheckInTime1
    {
        get;
        set;
    }

    [Schema::Column(TypeName = "datetime")]
    public DateTime? CheckOutTime1
    {
        get;
        set;
    }

    [Schema::Column(TypeName = "datetime")]
    public DateTime? CheckInTime2
    {
        get;
        set;
    }

    [Schema::Column(TypeName = "datetime")]
    public DateTime? CheckOutTime2
    {
        get;
        set;
    }

    [Schema::Column(TypeName = "datetime")]
    public DateTime? CheckInTime3
    {
        get;
        set;
    }

    [Schema::Column(TypeName = "datetime")]
    public DateTime? CheckOutTime3
    {
        get;
        set;
    }

    public short? TimeSession
    {
        get;
        set;
    }

    public bool? IsHalfDay
    {
        get;
        set;
    }

    /// <summary>
    /// Pairs with EmployeeAttendance.SclassCodeNavigation, so EF Core treats both as one
    /// relationship instead of two.
    /// </summary>
    [Schema::InverseProperty("SclassCodeNavigation")]
    public virtual ICollection<EmployeeAttendance> EmployeeAttendances
    {
        get;
        set;
    }

    [Schema::InverseProperty("SclassCodeNavigation")]
    public virtual ICollection<EmployeeRosterPlanning> EmployeeRosterPlannings
    {
        get;
        set;
    }

    [Schema::InverseProperty("SclassCodeNavigation")]
    public virtual ICollection<ScheduleRosterRule> ScheduleRosterRules
    {
        get;
        set;
    }

    [Schema::InverseProperty("SclassCodeNavigation")]
    public virtual ICollection<ScheduleRosterSequence> ScheduleRosterSequences
    {
        get;
        set;
    }

    [Schema::InverseProperty("SclassCodeNavigation")]
    public virtual ICollection<ServiceSiteClassDateEmployeeMapping> ServiceSiteClassDateEmployeeMappings
    {
        get;
        set;
    }

    /// <summary>
    /// Status comes from IStatusControlEntity and is non-nullable. New objects start at 1, and rows
    /// loaded from the database take the stored value.
    /// </summary>
    public short Status { get; set; } = 1;
}
