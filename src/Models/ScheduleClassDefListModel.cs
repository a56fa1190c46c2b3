/*
 * Wraps a list of schedule class definitions, each with a code, a name, three optional check-in
 * and check-out pairs, a TimeSession value and a half-day flag.
 */
namespace SecuritySystem.Api.Models;
public class ScheduleClassDefListModel
{
    public IList<ScheduleClassDefModel> scheduleClassDef { get; set; }
    /// <summary>
    /// The list starts empty rather than null, so callers can add to it right away.
    /// </summary>
    public ScheduleClassDefListModel()
    {
        scheduleClassDef = new List<ScheduleClassDefModel>();
    }
}
public class ScheduleClassDefModel
{
	public string? SclassCode { get; set; }
	public string? SclassName { get; set; }
	public DateTime? CheckInTime1 { get; set; }
	public DateTime? CheckOutTime1 { get; set; }
	public DateTime? CheckInTime2 { get; set; }
	public DateTime? CheckOutTime2 { get; set; }
	public DateTime? CheckInTime3 { get; set; }
	public DateTime? CheckOutTime3 { get; set; }
	public short? TimeSession { get; set; }
	public bool? IsHalfDay { get; set; }
}
