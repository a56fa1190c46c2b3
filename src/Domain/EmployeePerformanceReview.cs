/*
 * Maps one dated performance review of an employee, with free-text ratings and comments;
 * EmployeeGuid is not nullable, so every review must belong to an employee, reached through
 * EmployeeGu.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using BlueSky.Core;

namespace SecuritySystem.Api.Domain;

public partial class EmployeePerformanceReview : BaseEntity
{
    public Guid EmployeeGuid { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ReviewDate { get; set; }

    /// <summary>
    /// These rating fields carry no StringLength, so their size is not capped here.
    /// </summary>
    public string? JobKnowledge { get; set; }

    public string? WorkQuality { get; set; }

    public string? Attendance { get; set; }

    public string? ClientRating { get; set; }

    public string? Supervisor { get; set; }

    [Column(TypeName = "ntext")]
    public string? Comments { get; set; }

    public int PictureId { get; set; }

    [ForeignKey("EmployeeGuid")]
    [InverseProperty("EmployeePerformanceReviews")]
    public virtual EmployeeMaster EmployeeGu { get; set; } = null!;
}
