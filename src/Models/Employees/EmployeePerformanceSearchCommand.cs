/*
 * Carries optional employee performance review values for a search, plus three filter flags that
 * are plain public fields, with ActiveOnly true and both deleted-record flags false by default.
 */
namespace SecuritySystem.Api.Models.Employees;
public class EmployeePerformanceSearchCommand
{
    public int id { get; set; }
	public Guid EmployeeGuid { get; set; }
	public DateTime? ReviewDate { get; set; }
	public string? JobKnowledge { get; set; }
	public string? WorkQuality { get; set; }
	public string? Attendance { get; set; }
	public string? ClientRating { get; set; }
	public string? Supervisor { get; set; }
	public string? Comments { get; set; }
	public int PictureId { get; set; }
	public bool ActiveOnly = true;
	public bool IncludeDeleted = false;
	public bool DeletedOnly = false;
}
