/*
 * Maps one employee assigned to a post point for a given class on a given date. The key has six
 * parts (site, area, post point, class code, date and employee GUID), so the same employee can
 * hold several rows a day across classes or posts. Five required navigations tie the row to the
 * employee, the class, the post point, the area and the site. The composite foreign keys reuse the
 * same SiteCode and SiteAreaCode columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Data = System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlTypes;

namespace SecuritySystem.Api.Domain;

[Schema::Table("ServiceSiteClassDateEmployeeMapping")]
public class ServiceSiteClassDateEmployeeMapping
{
    [Data::Key]
    [Data::StringLength(10)]
    public string SiteCode
    {
        get;
        set;
    }

    [Data::Key]
    [Data::StringLength(10)]
    public string SiteAreaCode
    {
        get;
        set;
    }

    [Data::Key]
    [Data::StringLength(10)]
    public string PostPointCode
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

    /// <summary>
    /// Stored as SQL date, so only the calendar day is kept in the column; the key treats each day
    /// as its own slot.
    /// </summary>
    [Data::Key]
    [Schema::Column(TypeName = "date")]
    public DateTime Date
    {
        get;
        set;
    }

    [Data::Key]
    public Guid EmployeeGuid
    {
        get;
        set;
    }

    /// <summary>
    /// The employee is reached through EmployeeGuid. The navigation name EmployeeGu is the one
    /// EmployeeMaster refers to by InverseProperty.
    /// </summary>
    [Schema::ForeignKey("EmployeeGuid")]
    [Schema::InverseProperty("ServiceSiteClassDateEmployeeMappings")]
    public virtual EmployeeMaster EmployeeGu
    {
        get;
        set;
    } = null!;

    [Schema::ForeignKey("SclassCode")]
    [Schema::InverseProperty("ServiceSiteClassDateEmployeeMappings")]
    public virtual ScheduleClassDef SclassCodeNavigation
    {
        get;
        set;
    } = null!;

    /// <summary>
    /// Three-column foreign key that shares SiteCode and SiteAreaCode with the Site and
    /// SiteCodeNavigation keys, so those columns always point the same way for all three.
    /// </summary>
    [Schema::ForeignKey("PostPointCode,SiteCode,SiteAreaCode")]
    [Schema::InverseProperty("ServiceSiteClassDateEmployeeMappings")]
    public virtual ServiceSitePostPoint ServiceSitePostPoint
    {
        get;
        set;
    } = null!;

    /// <summary>
    /// Two-column foreign key to the area; SiteCode here is the same column that SiteCodeNavigation
    /// uses on its own.
    /// </summary>
    [Schema::ForeignKey("SiteCode,SiteAreaCode")]
    [Schema::InverseProperty("ServiceSiteClassDateEmployeeMappings")]
    public virtual ServiceSiteArea Site
    {
        get;
        set;
    } = null!;

    [Schema::ForeignKey("SiteCode")]
    [Schema::InverseProperty("ServiceSiteClassDateEmployeeMappings")]
    public virtual ServiceSiteMaster SiteCodeNavigation
    {
        get;
        set;
    } = null!;
}
