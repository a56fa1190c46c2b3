/*
 * Maps a row that ties an employee to an applicable holiday code. The row has its own long key,
 * stored in the lowercase id column.
 */
using System;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SecuritySystem.Api.Domain;

[Table("EmployeeHolidayDayType")]
public class EmployeeHolidayDayType
{
    [Key]
    [Column("id")]
    public long Id { get; set; }

    /// <summary>
    /// This is nullable, and so is the navigation below, so a row need not belong to any employee.
    /// </summary>
    public Guid? EmployeeGuid { get; set; }

    [StringLength(10)]
    public string? ApplicableHoliday { get; set; }

    [ForeignKey("EmployeeGuid")]
    [InverseProperty("EmployeeHolidayDayTypes")]
    public virtual EmployeeMaster? EmployeeGu { get; set; }


}
