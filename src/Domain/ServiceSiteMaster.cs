/*
 * Maps the top-level service site, keyed by a SiteCode of up to 10 characters. It holds a name,
 * type, optional client GUID, contact number, address id, coordinates and an active flag.
 * CustomKey returns the site code unchanged. The four collections list the areas and the roster,
 * site and date mappings that point back to this site through a navigation named
 * SiteCodeNavigation on SiteCode.
 */
using System;
using System.Collections.Generic;
using Data = System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlTypes;

namespace SecuritySystem.Api.Domain;

[Schema::Table("ServiceSiteMaster")]
public class ServiceSiteMaster : BlueSky.Core.BaseCustomKeyEntity
{
    /// <summary>
    /// Empty collections let a new site gain areas and mappings before it is saved.
    /// </summary>
    public ServiceSiteMaster()
    {
        EmployeeRosterPlannings = new HashSet<EmployeeRosterPlanning>();
        EmployeeServiceSiteMappings = new HashSet<EmployeeServiceSiteMapping>();
        ServiceSiteAreas = new HashSet<ServiceSiteArea>();
        ServiceSiteClassDateEmployeeMappings = new HashSet<ServiceSiteClassDateEmployeeMapping>();
    }
    [Data::Key]
    [Data::StringLength(10)]
    public string SiteCode
    {
        get;
        set;
    }

    [Data::StringLength(100)]
    public string SiteName
    {
        get;
        set;
    }

    [Data::StringLength(10)]
    public string SiteType
    {
        get;
        set;
    }

    /// <summary>
    /// Nullable GUID with no navigation here, so it is a plain column in this mapping.
    /// </summary>
    public Guid? ClientGuid
    {
        get;
        set;
    }

    [Data::StringLength(50)]
    public string ContactNo
    {
        get;
        set;
    }

    /// <summary>
    /// Plain nullable column; this class declares no relationship for it.
    /// </summary>
    public int? AddressId
    {
        get;
        set;
    }

    /// <summary>
    /// Latitude and Longitude are separate nullable doubles, so a site may have neither, or only
    /// one, set.
    /// </summary>
    public double? Latitude
    {
        get;
        set;
    }

    public double? Longitude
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
    /// NotMapped. Unlike the composite-key types, the custom key here is just SiteCode, so no
    /// separator is added.
    /// </summary>
    [Schema::NotMapped]
    public override string CustomKey { get { return SiteCode; } } 

    [Schema::InverseProperty("SiteCodeNavigation")]
    public virtual ICollection<EmployeeRosterPlanning> EmployeeRosterPlannings
    {
        get;
        set;
    }

    [Schema::InverseProperty("SiteCodeNavigation")]
    public virtual ICollection<EmployeeServiceSiteMapping> EmployeeServiceSiteMappings
    {
        get;
        set;
    }

    /// <summary>
    /// Each area links back through ServiceSiteArea.SiteCodeNavigation, matching on SiteCode.
    /// </summary>
    [Schema::InverseProperty("SiteCodeNavigation")]
    public virtual ICollection<ServiceSiteArea> ServiceSiteAreas
    {
        get;
        set;
    }

    [Schema::InverseProperty("SiteCodeNavigation")]
    public virtual ICollection<ServiceSiteClassDateEmployeeMapping> ServiceSiteClassDateEmployeeMappings
    {
        get;
        set;
    }
}
