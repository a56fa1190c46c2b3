/*
 * Maps an area inside a service site. An area code is unique only together with its SiteCode, so
 * the two form the key. Each area belongs to one ServiceSiteMaster and is the principal for roster
 * planning, site mappings, date mappings and post points. Those dependents link back through a
 * navigation named Site on the two-column key.
 */
using System.Collections.Generic;
using Data = System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlTypes;

namespace SecuritySystem.Api.Domain;

public class ServiceSiteArea : BlueSky.Core.BaseCustomKeyEntity
{
    /// <summary>
    /// Collections start empty, not null, so dependents can be added to a new area at once.
    /// </summary>
    public ServiceSiteArea()
    {
        EmployeeRosterPlannings = new HashSet<EmployeeRosterPlanning>();
        EmployeeServiceSiteMappings = new HashSet<EmployeeServiceSiteMapping>();
        ServiceSiteClassDateEmployeeMappings = new HashSet<ServiceSiteClassDateEmployeeMapping>();
        ServiceSitePostPoints = new HashSet<ServiceSitePostPoint>();
    }
    [Data::Key]
    [Data::StringLength(10)]
    public string SiteCode
    {
        get;
        set;
    }

    /// <summary>
    /// Second key part: the same SiteAreaCode may repeat under different sites.
    /// </summary>
    [Data::Key]
    [Data::StringLength(10)]
    public string SiteAreaCode
    {
        get;
        set;
    }

    [Data::StringLength(100)]
    public string SiteAreaName
    {
        get;
        set;
    }

    [Data::StringLength(20)]
    public string SiteAreaType
    {
        get;
        set;
    }

    public int? MapPictureId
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
    /// Required parent. The null! initializer only silences the nullable warning, so this stays
    /// null until EF Core loads or fixes up the site.
    /// </summary>
    [Schema::ForeignKey("SiteCode")]
    [Schema::InverseProperty("ServiceSiteAreas")]
    public virtual ServiceSiteMaster SiteCodeNavigation
    {
        get;
        set;
    } = null!;

    /// <summary>
    /// The dependents name their navigation Site, not SiteCodeNavigation, because it targets this
    /// area on SiteCode plus SiteAreaCode.
    /// </summary>
    [Schema::InverseProperty("Site")]
    public virtual ICollection<EmployeeRosterPlanning> EmployeeRosterPlannings
    {
        get;
        set;
    }

    [Schema::InverseProperty("Site")]
    public virtual ICollection<EmployeeServiceSiteMapping> EmployeeServiceSiteMappings
    {
        get;
        set;
    }

    [Schema::InverseProperty("Site")]
    public virtual ICollection<ServiceSiteClassDateEmployeeMapping> ServiceSiteClassDateEmployeeMappings
    {
        get;
        set;
    }

    [Schema::InverseProperty("Site")]
    public virtual ICollection<ServiceSitePostPoint> ServiceSitePostPoints
    {
        get;
        set;
    }
}
