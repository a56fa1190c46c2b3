namespace SecuritySystem.Api.Models;
/// <summary>
/// Carries the new values for one site area, with every field nullable.
/// </summary>
public class ServiceSiteAreasUpdateRequest
{
	public string? SiteCode { get; set; }
	public string? SiteAreaCode { get; set; }
	public string? SiteAreaName { get; set; }
	public string? SiteAreaType { get; set; }
	public int? MapPictureId { get; set; }
	public bool? Active { get; set; }
}
