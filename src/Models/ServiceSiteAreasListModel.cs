namespace SecuritySystem.Api.Models;
/// <summary>
/// Wraps a list of site areas, each naming its site, its area code, name and type, an optional map
/// picture id and an optional active flag.
/// </summary>
public class ServiceSiteAreasListModel
{
    public IList<ServiceSiteAreasModel> siteAreas { get; set; }
    /// <summary>
    /// The list starts empty rather than null.
    /// </summary>
    public ServiceSiteAreasListModel()
    {
        siteAreas = new List<ServiceSiteAreasModel>();
    }
}
public class ServiceSiteAreasModel
{
	public string? SiteCode { get; set; }
	public string? SiteAreaCode { get; set; }
	public string? SiteAreaName { get; set; }
	public string? SiteAreaType { get; set; }
	public int? MapPictureId { get; set; }
	public bool? Active { get; set; }
}
