/*
 * Maps a post point within a site area, keyed by site, area and post point codes of up to 10
 * characters each. It has a name, nullable integer position values PosX and PosY, and an active
 * flag. Its parent area is reached through the two-column Site foreign key. Attendance, roster
 * planning, site mappings and date mappings reference it through a navigation named
 * ServiceSitePostPoint.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Data = System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlTypes;

namespace SecuritySystem.Api.Domain;

public class ServiceSitePostPoint : BlueSky.Core.BaseCustomKeyEntity
{
    public ServiceSitePostPoint()
    {
        EmployeeAttendances = new HashSet<EmployeeAttendance>();
        EmployeeRosterPlannings = new HashSet<EmployeeRosterPlanning>();
        EmployeeServiceSiteMappings = new HashSet<EmployeeServiceSiteMapping>();
        ServiceSiteClassDateEmployeeMappings = new HashSet<ServiceSiteClassDateEmployeeMapping>();
    }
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

    /// <summary>
    /// A post point code is unique only within its site and area, which is why all three codes form
    /// the key.
    /// </summary>
    [Data::Key]
    [Data::StringLength(10)]
    public string PostPointCode
    {
        get;
        set;
    }

    [Data::StringLength(100)]
    public string PostPointName
    {
        get;
        set;
    }

    public int? PosX
    {
        get;
        set;
    }

    public int? PosY
    {
        get;
        set;
    }

    public bool? Active
    {
        get;
        set;
    }

    /// <summary>
    /// NotMapped. For example, SiteCode "S01", SiteAreaCode "A1" and PostPointCode "P3" give
    /// "S01,A1,P3".
    /// </summary>
    [Schema::NotMapped]
    public override string CustomKey { get { return SiteCode + "," + SiteAreaCode + "," + PostPointCode; } } 

    /// <summary>
    /// Required parent area matched on SiteCode plus SiteAreaCode. null! only silences the compiler
    /// until EF Core fills it.
    /// </summary>
    [Schema::ForeignKey("SiteCode,SiteAreaCode")]
    [Schema::InverseProperty("ServiceSitePostPoints")]
    public virtual ServiceSiteArea Site
    {
        get;
        set;
    } = null!;

    /// <summary>
    /// Each of these collections pairs with a ServiceSitePostPoint navigation on its dependent
    /// type, which matches on this composite key.
    /// </summary>
    [Schema::InverseProperty("ServiceSitePostPoint")]
    public virtual ICollection<EmployeeAttendance> EmployeeAttendances
    {
        get;
        set;
    }

    [Schema::InverseProperty("ServiceSitePostPoint")]
    public virtual ICollection<EmployeeRosterPlanning> EmployeeRosterPlannings
    {
        get;
        set;
    }

    [Schema::InverseProperty("ServiceSitePostPoint")]
    public virtual ICollection<EmployeeServiceSiteMapping> EmployeeServiceSiteMappings
    {
        get;
        set;
    }

    [Schema::InverseProperty("ServiceSitePostPoint")]
    public virtual ICollection<ServiceSiteClassDateEmployeeMapping> ServiceSiteClassDateEmployeeMappings
    {
        get;
        set;
    }
}
