/*
 * Maps one instant-messaging account of an employee to the EmployeeIMs table: the IM system, the
 * account ID, and the mobile number and email it is bound to.
 */
using BlueSky.Core;

using System;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SecuritySystem.Api.Domain;

[Table("EmployeeIMs")]
public class EmployeeIm: BaseEntity
{
    public Guid EmployeeGuid { get; set; }

    /// <summary>
    /// The Column attributes here and on AccountId keep the uppercase IMSystem and AccountID names
    /// the database uses.
    /// </summary>
    [Column("IMSystem")]
    [StringLength(50)]
    public string? Imsystem { get; set; }

    [Column("AccountID")]
    [StringLength(100)]
    public string? AccountId { get; set; }

    [StringLength(30)]
    public string? MappedMobile { get; set; }

    [StringLength(200)]
    public string? MappedEmail { get; set; }

    [ForeignKey("EmployeeGuid")]
    [InverseProperty("EmployeeIms")]
    public virtual EmployeeMaster EmployeeGu { get; set; } = null!;


}
