using SecuritySystem.Api.Domain;

namespace SecuritySystem.Api.Models;

/// <summary>
/// Carries a sequence code and a day together with a list of domain sequence entities. The list has
/// no initializer, so it stays null until assigned.
/// </summary>
public class ScheduleRosterSequenceUpdateRequest
{
	public string? SSequenceCode { get; set; }
	public int Day { get; set; }
	public IList<ScheduleRosterSequence> ScheduleRosterSequenceList { get; set; }
}
public class ListModelSequence
{
	public string? SclassCode { get; set; }
	public bool? IsHalfDay { get; set; }
	public bool? MustSubstitute { get; set; }
}
