using BlueSky.Core;

namespace SecuritySystem.Api.Models;
/// <summary>
/// Paged search over roster sequences by code, day and status, built on BasePageableModel. The
/// properties only read and write their private backing fields.
/// </summary>
public record SearchListScheduleRosterSequenceCommand : BasePageableModel
{
	private string? sSequenceCode;
	private int day;
	private short? status;
	public bool ActiveOnly = true;
	public bool IncludeDeleted = false;
	public bool DeletedOnly = false;
	public string? SSequenceCode { get => sSequenceCode; set => sSequenceCode = value; }
	public int Day { get => day; set => day = value; }
	public short? Status { get => status; set => status = value; }
}
