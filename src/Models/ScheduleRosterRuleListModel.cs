/*
 * Wraps a list of roster rules, each tying a roster code and name to a class code, with flags for
 * Saturday, Sunday and holiday work and for class sequencing.
 */
using SecuritySystem.Api.Domain;

namespace SecuritySystem.Api.Models;
public class ScheduleRosterRuleListModel
{
    public IList<ScheduleRosterRuleModel> scheduleRoaster { get; set; }
	/// <summary>
	/// The list starts empty rather than null.
	/// </summary>
	public ScheduleRosterRuleListModel()
    {
        scheduleRoaster = new List<ScheduleRosterRuleModel>();
    }
}
public class ScheduleRosterRuleModel
{
	public string? RosterCode { get; set; }
	public string? RosterName { get; set; }
	public string? SclassCode { get; set; }
	public bool? WorkOnSat { get; set; }
	public bool? WorkOnSun { get; set; }
	public bool? WorkOnHoliday { get; set; }
	public bool? IsClassSequence { get; set; }
}
