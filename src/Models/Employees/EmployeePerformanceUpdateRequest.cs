/*
 * Holds the editable values of one employee performance review, identified by id and EmployeeGuid.
 */
namespace SecuritySystem.Api.Models.Employees;
public class EmployeePerformanceUpdateRequest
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
	/// <summary>
	/// The constructor does nothing, so every text and date member starts null and id and PictureId
	/// start at zero.
	/// </summary>
	public EmployeePerformanceUpdateRequest()
	{

	}
}
