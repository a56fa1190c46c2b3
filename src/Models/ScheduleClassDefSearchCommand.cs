/*
 * Paged search criteria for schedule class definitions that covers every column of a definition,
 * including all three check-in and check-out pairs. Each property only passes through to its
 * private backing field, so setting a property never changes any other value. Because the type is
 * a record, two instances are equal only when every field matches, the three flag fields included.
 */
using BlueSky.Core;

namespace SecuritySystem.Api.Models;
public record ScheduleClassDefSearchCommand : BasePageableModel
{
	private string? sclassCode;
	private string? sclassName;
	private DateTime? checkInTime1;
	private DateTime? checkOutTime1;
	private DateTime? checkInTime2;
	private DateTime? checkOutTime2;
	private DateTime? checkInTime3;
	private DateTime? checkOutTime3;
	private short? timeSession;
	private short? status;
	private bool? isHalfDay;
	/// <summary>
	/// ActiveOnly is true unless a caller clears it, while IncludeDeleted and DeletedOnly stay
	/// false unless a caller sets them.
	/// </summary>
	public bool ActiveOnly = true;
	public bool IncludeDeleted = false;
	public bool DeletedOnly = false;

	public string? SclassCode { get => sclassCode; set => sclassCode = value; }
	public string? SclassName { get => sclassName; set => sclassName = value; }
	public DateTime? CheckInTime1 { get => checkInTime1; set => checkInTime1 = value; }
	public DateTime? CheckOutTime1 { get => checkOutTime1; set => checkOutTime1 = value; }
	public DateTime? CheckInTime2 { get => checkInTime2; set => checkInTime2 = value; }
	public DateTime? CheckOutTime2 { get => checkOutTime2; set => checkOutTime2 = value; }
	public DateTime? CheckInTime3 { get => checkInTime3; set => checkInTime3 = value; }
	public DateTime? CheckOutTime3 { get => checkOutTime3; set => checkOutTime3 = value; }
	public short? TimeSession { get => timeSession; set => timeSession = value; }
	/// <summary>
	/// Status is nullable here, so an unset Status is null rather than 0.
	/// </summary>
	public short? Status { get => status; set => status = value; }
	public bool? IsHalfDay { get => isHalfDay; set => isHalfDay = value; }
}
