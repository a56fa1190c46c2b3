/*
 * Holds two sets of roster rule search criteria. The first takes typed flags plus the ActiveOnly,
 * IncludeDeleted and DeletedOnly filter fields. The second holds only strings, including Status
 * and UseClassSequence.
 */
namespace SecuritySystem.Api.Models;
public class ScheduleRosterRuleSearchCommand
{
	public string? RosterCode { get; set; }
	public string? RosterName { get; set; }
    public string? SclassCode { get; set; }
    public bool? WorkOnSat { get; set; }
	public bool? WorkOnSun { get; set; }
    public bool? WorkOnHoliday { get; set; }
    public bool? IsClassSequence { get; set; }
    public bool ActiveOnly = true;
	public bool IncludeDeleted = false;
	public bool DeletedOnly = false;

}
public class ScheduleRosterRuleSearch
{
	public string? RosterCode { get; set; }
	public string? RosterName { get; set; }
	public string? SclassCode { get; set; }
	public string? Status { get; set; }
	public string? UseClassSequence { get; set; }

}
