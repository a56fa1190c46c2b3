/*
 * Holds one deduction line of an employee's wages for a wages date code, with the item, its name,
 * currency and amount. The line belongs both to the employee and to the EmployeeWagesMaster row
 * that shares its EmployeeGuid and WagesDateCode. It points at its item definition through
 * DeductionItemCode.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BlueSky.Core;

#nullable disable

namespace SecuritySystem.Api.Domain
{
    public partial class EmployeeWagesDeductionDetail : BaseCustomKeyEntity
    {
        [Key]
        public Guid EmployeeGuid { get; set; }
        [Key]
        [StringLength(10)]
        public string WagesDateCode { get; set; }
        /// <summary>
        /// RecId is the third key column, so two deduction lines for the same employee and wages
        /// date code must differ here, for example 1 and 2.
        /// </summary>
        [Key]
        public int RecId { get; set; }
        [StringLength(10)]
        public string DeductionItemCode { get; set; }
        [StringLength(200)]
        public string DeductionItemName { get; set; }
        [StringLength(10)]
        public string CurrencyCode { get; set; }
        public double? DeductionAmount { get; set; }

        [ForeignKey("DeductionItemCode")]
        [InverseProperty("EmployeeWagesDeductionDetails")]
        public virtual EmployeeAllowancesDeductionItemDef DeductionItemCodeNavigation { get; set; }
        [ForeignKey("EmployeeGuid")]
        [InverseProperty("EmployeeWagesDeductionDetails")]
        public virtual EmployeeMaster EmployeeGu { get; set; }
        [ForeignKey("EmployeeGuid,WagesDateCode")]
        [InverseProperty("EmployeeWagesDeductionDetails")]
        public virtual EmployeeWagesMaster EmployeeWagesMaster { get; set; }
    }
}
