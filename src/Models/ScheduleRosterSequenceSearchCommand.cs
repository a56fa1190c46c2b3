/*
 * Search criteria for roster sequence entries. Day is a plain int, so leaving it unset sends 0.
 */
using SecuritySystem.Api.Domain;

namespace SecuritySystem.Api.Models;
public class ScheduleRosterSequenceSearchCommand
{
	public string? SSequenceCode { get; set; }
	public int Day { get; set; }
	public string? SclassCode { get; set; }
	public bool? IsHalfDay { get; set; }
	public bool? MustSubstitute { get; set; }
	public bool ActiveOnly = true;
	public bool IncludeDeleted = false;
	public bool DeletedOnly = false;
}
