namespace SecuritySystem.Api.Models;
/// <summary>
/// Carries the new values for one roster rule, with every field nullable, so any of them may be
/// left unset.
/// </summary>
public class ScheduleRosterRuleUpdateRequest
{
	public string? RosterCode { get; set; }
	public string? RosterName { get; set; }
	public string? SclassCode { get; set; }
	public bool? WorkOnSat { get; set; }
	public bool? WorkOnSun { get; set; }
	public bool? WorkOnHoliday { get; set; }
	public bool? IsClassSequence { get; set; }
}
