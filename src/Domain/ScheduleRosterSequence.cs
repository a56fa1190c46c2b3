/*
 * Maps one day of a roster sequence: a sequence code, a day number and a class code together make
 * up each row's key. CustomKey joins those three values into one comma-separated string for the
 * BaseCustomKeyEntity base, and the class reference leads back to
 * ScheduleClassDef.ScheduleRosterSequences.
 */
using System.ComponentModel.DataAnnotations;
using Data = System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlTypes;

namespace SecuritySystem.Api.Domain;

[Schema::Table("ScheduleRosterSequence")]
public class ScheduleRosterSequence : BlueSky.Core.BaseCustomKeyEntity, BlueSky.Core.IStatusControlEntity
{
    [Data::Key]
    [Data::StringLength(10)]
    public string SSequenceCode
    {
        get;
        set;
    }

    /// <summary>
    /// Day is an int key part, so the same sequence and class can appear once per day number.
    /// </summary>
    [Data::Key]
    public int Day
    {
        get;
        set;
    }

    [Data::Key]
    [Schema::Column("SClassCode")]
    [Data::StringLength(10)]
    public string SclassCode
    {
        get;
        set;
    }

    public bool? IsHalfDay
    {
        get;
        set;
    }

    public bool? MustSubstitute
    {
        get;
        set;
    }

    /// <summary>
    /// NotMapped, so nothing is stored. For example, SSequenceCode "S1", Day 3 and SclassCode "A"
    /// give "S1,3,A". A code that itself holds a comma would make the string ambiguous.
    /// </summary>
    [Schema::NotMapped]
    public override string CustomKey { get { return SSequenceCode + "," + Day + "," + SclassCode; } }

    [Schema::ForeignKey("SclassCode")]
    [Schema::InverseProperty("ScheduleRosterSequences")]
    public virtual ScheduleClassDef? SclassCodeNavigation
    {
        get;
        set;
    }

    /// <summary>
    /// Non-nullable status taken from IStatusControlEntity; new objects start at 1.
    /// </summary>
    public short Status { get; set; } = 1;
}
