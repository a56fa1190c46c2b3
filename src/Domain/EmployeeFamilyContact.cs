/*
 * Maps one family contact of an employee: name, mobile and telephone numbers, email, relationship
 * and a short display order. The contact is linked to the employee by EmployeeGuid.
 */
using BlueSky.Core;

using System;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SecuritySystem.Api.Domain;
public class EmployeeFamilyContact: BaseEntity
{
    public Guid EmployeeGuid { get; set; }

    [StringLength(200)]
    public string? ContactName { get; set; }

    [StringLength(30)]
    public string? Mobile { get; set; }

    [StringLength(30)]
    public string? Tel { get; set; }

    [StringLength(200)]
    public string? Email { get; set; }

    [StringLength(50)]
    public string? Relationship { get; set; }

    public short? DisplayOrder { get; set; }

    /// <summary>
    /// This is a required navigation; null! only silences the nullable warning until EF fills it.
    /// </summary>
    [ForeignKey("EmployeeGuid")]
    [InverseProperty("EmployeeFamilyContacts")]
    public virtual EmployeeMaster EmployeeGu { get; set; } = null!;


}
