/*
 * Maps one uploaded document attached to an employee; EmployeeGuid is nullable, so a row can exist
 * with no employee, and EmployeeGu links it back to that employee's EmployeeOtherDocuments
 * collection.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SecuritySystem.Api.Domain;

public partial class EmployeeOtherDocument
{
    [Key]
    public int Id { get; set; }

    public Guid? EmployeeGuid { get; set; }

    [StringLength(200)]
    public string? FileGroup { get; set; }

    public Guid? FileGuid { get; set; }

    [StringLength(200)]
    public string? FileDescription { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? FileUploadTime { get; set; }

    [ForeignKey("EmployeeGuid")]
    [InverseProperty("EmployeeOtherDocuments")]
    public virtual EmployeeMaster? EmployeeGu { get; set; }
}
