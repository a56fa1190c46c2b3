/*
 * Maps one education history entry of an employee: school, level, field of study, country,
 * optional notes and remarks, and an optional attached file. EmployeeGuid links the entry to its
 * employee.
 */
using BlueSky.Core;

using System;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SecuritySystem.Api.Domain;

[Table("EmployeeEducationHistory")]
public class EmployeeEducationHistory: BaseEntity
{
    public Guid EmployeeGuid { get; set; }

    /// <summary>
    /// The start and end are free text of up to 50 characters rather than dates, so the database
    /// neither checks nor orders them as dates.
    /// </summary>
    [StringLength(50)]
    public string? DateRangeStart { get; set; }

    [StringLength(50)]
    public string? DateRangeEnd { get; set; }

    [StringLength(10)]
    public string? EducationLevelCode { get; set; }

    [StringLength(200)]
    public string? SchoolName { get; set; }

    [StringLength(5)]
    public string? CountryCode { get; set; }

    [StringLength(100)]
    public string? FieldofStudy { get; set; }

    [StringLength(500)]
    public string? AddtionalNotes { get; set; }

    public int? DisplayOrder { get; set; }

    [Column(TypeName = "ntext")]
    public string? Remarks { get; set; }

    public Guid? FileGuid { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? FileUploadDate { get; set; }

    /// <summary>
    /// Unlike the file fields, this is not nullable, so an entry saved without setting it stores 0.
    /// </summary>
    public int PictureId { get; set; }

    [ForeignKey("EmployeeGuid")]
    [InverseProperty("EmployeeEducationHistories")]
    public virtual EmployeeMaster EmployeeGu { get; set; } = null!;


}
