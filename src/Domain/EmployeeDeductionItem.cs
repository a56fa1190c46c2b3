/*
 * Maps one deduction line charged to an employee. EmployeeGuid ties it to the employee, and
 * DedictionItemCode ties it to the shared allowance and deduction item definition.
 */
using BlueSky.Core;

using System;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SecuritySystem.Api.Domain;

public class EmployeeDeductionItem
{
    /// <summary>
    /// This is the only key. As an int key, it is generated by the database on insert under EF
    /// convention.
    /// </summary>
    [Key]
    public int DeductionId { get; set; }

    public Guid EmployeeGuid { get; set; }

    [StringLength(10)]
    public string DedictionItemCode { get; set; } = null!;

    [StringLength(200)]
    public string DedictionItemName { get; set; } = null!;

    [StringLength(5)]
    public string RecursiveType { get; set; } = null!;

    [Column(TypeName = "datetime")]
    public DateTime? ChargableDate { get; set; }

    [StringLength(30)]
    public string CurrencyCode { get; set; } = null!;

    public double? Amount { get; set; }

    public bool? IsReimbursement { get; set; }

    public int? DisplayOrder { get; set; }

    /// <summary>
    /// The null! only silences the nullable warning; the navigation stays null until EF loads it or
    /// code assigns it.
    /// </summary>
    [ForeignKey("DedictionItemCode")]
    [InverseProperty("EmployeeDeductionItems")]
    public virtual EmployeeAllowancesDeductionItemDef DedictionItemCodeNavigation { get; set; } = null!;

    [ForeignKey("EmployeeGuid")]
    [InverseProperty("EmployeeDeductionItems")]
    public virtual EmployeeMaster EmployeeGu { get; set; } = null!;
}
