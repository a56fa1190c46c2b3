/*
 * Maps the catalogue of allowance and deduction items, one row per item code. Five kinds of record
 * reference it: employee allowances, deduction items, default allowance/deduction settings, and
 * wage allowance and deduction details. The C# properties AditemCode, AditemName and AditemType
 * are bound to their database columns through [Column]. Each inverse collection names the
 * navigation on the other entity, so renaming either side means changing the attribute here as
 * well.
 */
using System.Collections.Generic;
using BlueSky.Core;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SecuritySystem.Api.Domain
{
    [Table("EmployeeAllowancesDeductionItemDef")]
    public class EmployeeAllowancesDeductionItemDef : BaseCustomKeyEntity
    {
        /// <summary>
        /// All five navigation collections start empty, so items can be added without null checks.
        /// </summary>
        public EmployeeAllowancesDeductionItemDef()
        {
            EmployeeAllowances = new HashSet<EmployeeAllowance>();
            EmployeeDeductionItems = new HashSet<EmployeeDeductionItem>();
            EmployeeDefaultAllowanceDeductionDefs = new HashSet<EmployeeDefaultAllowanceDeductionDef>();
            EmployeeWagesAllowanceDetails = new HashSet<EmployeeWagesAllowanceDetail>();
            EmployeeWagesDeductionDetails = new HashSet<EmployeeWagesDeductionDetail>();
        }

        [Key]
        [Column("ADItemCode")]
        [StringLength(10)]
        public string AditemCode { get; set; }
        [Column("ADItemName")]
        [StringLength(100)]
        public string AditemName { get; set; }
        /// <summary>
        /// Limited to a single character.
        /// </summary>
        [Column("ADItemType")]
        [StringLength(1)]
        public string AditemType { get; set; }
        /// <summary>
        /// RecursiveType, IsReimbursement and DisplayOrder also appear on EmployeeAllowance, which
        /// holds its own per-employee copies rather than reading these.
        /// </summary>
        [StringLength(5)]
        public string RecursiveType { get; set; }
        public bool? IsReimbursement { get; set; }
        public int? DisplayOrder { get; set; }

        [InverseProperty("AllowanceItemCodeNavigation")]
        public virtual ICollection<EmployeeAllowance> EmployeeAllowances { get; set; }
        /// <summary>
        /// The inverse name is spelled DedictionItemCodeNavigation and must match the property on
        /// EmployeeDeductionItem exactly.
        /// </summary>
        [InverseProperty("DedictionItemCodeNavigation")]
        public virtual ICollection<EmployeeDeductionItem> EmployeeDeductionItems { get; set; }
        [InverseProperty("DefaultItemCodeNavigation")]
        public virtual ICollection<EmployeeDefaultAllowanceDeductionDef> EmployeeDefaultAllowanceDeductionDefs { get; set; }
        [InverseProperty("AllowanceItemCodeNavigation")]
        public virtual ICollection<EmployeeWagesAllowanceDetail> EmployeeWagesAllowanceDetails { get; set; }
        [InverseProperty("DeductionItemCodeNavigation")]
        public virtual ICollection<EmployeeWagesDeductionDetail> EmployeeWagesDeductionDetails { get; set; }
    }
}
