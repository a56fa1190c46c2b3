/*
 * Maps one license or certification held by an employee: type, name, issuing country and
 * organisation, issue and expiry dates, remarks, and an optional uploaded file. The record is
 * linked to the employee by EmployeeGuid.
 */
using BlueSky.Core;

using System;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SecuritySystem.Api.Domain;

public class EmployeeLicenseCertification : BaseEntity
{
    public Guid EmployeeGuid { get; set; }

    [StringLength(20)]
    public string? CertType { get; set; }

    [StringLength(100)]
    public string? CertName { get; set; }

    [StringLength(5)]
    public string? CountryCode { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? IssueDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ExpiryDate { get; set; }

    [StringLength(100)]
    public string? IssueOrganization { get; set; }

    [StringLength(100)]
    public string? Remarks { get; set; }

    public Guid? FileGuid { get; set; }

    /// <summary>
    /// The name says UTC, but the datetime column stores no time zone, so the value must already be
    /// in UTC when it is set.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? FileUploadTimeUtc { get; set; }

    /// <summary>
    /// This is not nullable, unlike FileGuid, so a record saved without a picture stores 0.
    /// </summary>
    public int PictureId { get; set; }

    [ForeignKey("EmployeeGuid")]
    [InverseProperty("EmployeeLicenseCertifications")]
    public virtual EmployeeMaster EmployeeGu { get; set; } = null!;


}
