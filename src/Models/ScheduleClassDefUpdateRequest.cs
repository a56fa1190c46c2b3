/*
 * Carries the new values for one schedule class definition, from its code and name through three
 * check-in and check-out pairs, TimeSession and the half-day flag.
 */
namespace SecuritySystem.Api.Models;
public class ScheduleClassDefUpdateRequest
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
