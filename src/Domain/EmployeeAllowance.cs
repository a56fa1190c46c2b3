/*
 * Maps one allowance line for an employee: item code and name, recurrence type, payable date,
 * currency, amount, reimbursement flag and display order. Each line links to the
 * allowance/deduction item definition and to the employee. Unlike the neighbouring entities, it
 * has no [Table] attribute and no base class, and is keyed by its own integer AllowanceId.
 */
using System;
using BlueSky.Core;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SecuritySystem.Api.Domain
{
    public class EmployeeAllowance 
    {
        [Key]
        public int AllowanceId { get; set; }
        /// <summary>
        /// Nullable, so an allowance row can exist without an employee attached.
        /// </summary>
        public Guid? EmployeeGuid { get; set; }
        [StringLength(10)]
        public string AllowanceItemCode { get; set; }
        /// <summary>
        /// The item name is stored on the row itself, so it can differ from the AditemName on the
        /// linked definition.
        /// </summary>
        [StringLength(200)]
        public string AllowanceItemName { get; set; }
        [StringLength(5)]
        public string RecursiveType { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? PayableDate { get; set; }
        [StringLength(30)]
        public string CurrencyCode { get; set; }
        /// <summary>
        /// Amount is a double with CurrencyCode alongside it, so sums across rows are only
        /// meaningful within one currency.
        /// </summary>
        public double? Amount { get; set; }
        public bool? IsReimbursement { get; set; }
        public int? DisplayOrder { get; set; }

        [ForeignKey("AllowanceItemCode")]
        [InverseProperty("EmployeeAllowances")]
        public virtual EmployeeAllowancesDeductionItemDef AllowanceItemCodeNavigation { get; set; }
        [ForeignKey("EmployeeGuid")]
        [InverseProperty("EmployeeAllowances")]
        public virtual EmployeeMaster EmployeeGu { get; set; }
    }
}
