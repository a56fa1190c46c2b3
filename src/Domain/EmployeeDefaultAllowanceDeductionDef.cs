/*
 * Maps one entry of a default allowance and deduction set. Each entry holds a set code that groups
 * items, an item code pointing into the item definition table, a one-character item type, and the
 * default amount, recurrence and display order.
 */
using BlueSky.Core;


using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SecuritySystem.Api.Domain;

[Table("EmployeeDefaultAllowanceDeductionDef")]
public class EmployeeDefaultAllowanceDeductionDef: BaseEntity
{
    [StringLength(10)]
    public string DefaultSetCode { get; set; } = null!;

    [StringLength(10)]
    public string DefaultItemCode { get; set; } = null!;

    [StringLength(1)]
    public string DefaultItemType { get; set; } = null!;

    [StringLength(5)]
    public string? RecursiveType { get; set; }

    /// <summary>
    /// This is nullable, so a default item may carry no amount, unlike the required codes above it.
    /// </summary>
    public double? DefaultAmount { get; set; }

    public bool? IsReimbursement { get; set; }

    public int? DisplayOrder { get; set; }

    [ForeignKey("DefaultItemCode")]
    [InverseProperty("EmployeeDefaultAllowanceDeductionDefs")]
    public virtual EmployeeAllowancesDeductionItemDef DefaultItemCodeNavigation { get; set; } = null!;


}
