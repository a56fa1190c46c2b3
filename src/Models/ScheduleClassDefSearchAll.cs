/*
 * Paged search criteria for schedule class definitions, built on BasePageableModel, where each
 * property only reads and writes its private backing field.
 */
using BlueSky.Core;

namespace SecuritySystem.Api.Models;
public record ScheduleClassDefSearchAll : BasePageableModel
{
	private string? sclassCode;
	private string? sclassName;
	private short? timeSession;
	private bool? isHalfDay;
	private short status;
	public bool ActiveOnly = true;
	public bool IncludeDeleted = false;
	public bool DeletedOnly = false;
	public string? SclassCode { get => sclassCode; set => sclassCode = value; }
	public string? SclassName { get => sclassName; set => sclassName = value; }
	public short? TimeSession { get => timeSession; set => timeSession = value; }
	public bool? IsHalfDay { get => isHalfDay; set => isHalfDay = value; }
	/// <summary>
	/// Status is not nullable, so leaving it unset still sends 0.
	/// </summary>
	public short Status { get => status; set => status = value; }
}
