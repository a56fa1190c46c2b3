/*
 * Maps a roster rule keyed by a RosterCode of up to 10 characters. By convention its table name
 * comes from the ScheduleRosterRules set on the context, since no Table attribute is given. A rule
 * names a class code and a sequence code, carries Saturday, Sunday and holiday work flags, and is
 * referenced by roster planning rows through RosterCodeNavigation.
 */
using System.Collections.Generic;
using Data = System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlTypes;

namespace SecuritySystem.Api.Domain;

public class ScheduleRosterRule : BlueSky.Core.BaseCustomKeyEntity
{
    public ScheduleRosterRule()
    {
        EmployeeRosterPlannings = new HashSet<EmployeeRosterPlanning>();
    }
    [Data::Key]
    [Data::StringLength(10)]
    public string RosterCode
    {
        get;
        set;
    }

    [Data::StringLength(100)]
    public string RosterName
    {
        get;
        set;
    }

    /// <summary>
    /// Nullable, so three states can be stored: true, false and unset.
    /// </summary>
    public bool? IsClassSequence
    {
        get;
        set;
    }

    /// <summary>
    /// No navigation in this type uses SSequenceCode, so EF Core maps it here as a plain column and
    /// not as a foreign key.
    /// </summary>
    [Schema::Column("SSequenceCode")]
    [Data::StringLength(10)]
    public string SSequenceCode
    {
        get;
        set;
    }

    [Schema::Column("SClassCode")]
    [Data::StringLength(10)]
    public string SclassCode
    {
        get;
        set;
    }

    public bool? WorkOnSat
    {
        get;
        set;
    }

    public bool? WorkOnSun
    {
        get;
        set;
    }

    public bool? WorkOnHoliday
    {
        get;
        set;
    }

    /// <summary>
    /// Nullable navigation on the SclassCode foreign key: a rule may carry no class code, and this
    /// stays null unless the class is loaded.
    /// </summary>
    [Schema::ForeignKey("SclassCode")]
    [Schema::InverseProperty("ScheduleRosterRules")]
    public virtual ScheduleClassDef? SclassCodeNavigation
    {
        get;
        set;
    }

    [Schema::InverseProperty("RosterCodeNavigation")]
    public virtual ICollection<EmployeeRosterPlanning> EmployeeRosterPlannings
    {
        get;
        set;
    }
}
