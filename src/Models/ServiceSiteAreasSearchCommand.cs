/*
 * Search criteria for site areas. The nullable Active value sits alongside the separate ActiveOnly
 * filter field, which is true by default.
 */
namespace SecuritySystem.Api.Models;
public class ServiceSiteAreasSearchCommand
{
	public string? SiteCode { get; set; }
	public string? SiteAreaCode { get; set; }
	public string? SiteAreaName { get; set; }
	public string? SiteAreaType { get; set; }
	public int? MapPictureId { get; set; }
	public bool? Active { get; set; }
	public bool ActiveOnly = true;
	public bool IncludeDeleted = false;
	public bool DeletedOnly = false;
}
