/*
 * Wraps a list of roster sequence entries, each giving a class code for one Day of a sequence,
 * plus half-day and substitution flags.
 */
namespace SecuritySystem.Api.Models;
public class ScheduleRosterSequenceListModel
{
    public IList<ScheduleRosterSequenceModel> scheduleRosterSequences { get; set; }
	/// <summary>
	/// The list starts empty rather than null.
	/// </summary>
	public ScheduleRosterSequenceListModel()
    {
        scheduleRosterSequences = new List<ScheduleRosterSequenceModel>();
    }
}

public class ScheduleRosterSequenceModel
{
	public string? SSequenceCode { get; set; }
	public int Day { get; set; }
	public string? SclassCode { get; set; }
	public bool? IsHalfDay { get; set; }
	public bool? MustSubstitute { get; set; }
}
