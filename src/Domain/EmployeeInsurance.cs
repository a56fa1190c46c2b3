/*
 * Maps one insurance record of an employee: provider, scheme number, type, description, the amount
 * the employee pays and how often, member number, and the dates from effective to expiry.
 * EmployeeGuid links the record to the employee. The optional provider code links it to the
 * provider master.
 */
using BlueSky.Core;

using System;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SecuritySystem.Api.Domain;

public class EmployeeInsurance: BaseEntity
{
    public Guid EmployeeGuid { get; set; }

    [StringLength(30)]
    public string? InsuranceProviderCode { get; set; }

    [StringLength(50)]
    public string? InsuranceSchemeNo { get; set; }

    [StringLength(10)]
    public string? InsuranceType { get; set; }

    [StringLength(100)]
    public string? ShortDescription { get; set; }

    /// <summary>
    /// This is the employee's own share. It is nullable, so a record can exist without any amount
    /// set.
    /// </summary>
    public double? EmployeePayAmount { get; set; }

    [StringLength(5)]
    public string? RecursiveType { get; set; }

    [StringLength(50)]
    public string? MemberNo { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EffectiveDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ExpiryDate { get; set; }

    [ForeignKey("EmployeeGuid")]
    [InverseProperty("EmployeeInsurances")]
    public virtual EmployeeMaster EmployeeGu { get; set; } = null!;

    /// <summary>
    /// This link is optional because the provider code may be null.
    /// </summary>
    [ForeignKey("InsuranceProviderCode")]
    [InverseProperty("EmployeeInsurances")]
    public virtual InsuranceProviderMaster? InsuranceProviderCodeNavigation { get; set; }
}
