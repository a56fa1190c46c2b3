/*
 * Holds one allowance line of an employee's wages for a wages date code, with the item, its name,
 * currency and amount. The line belongs both to the employee and to the EmployeeWagesMaster row
 * that shares its EmployeeGuid and WagesDateCode. It points at its item definition through
 * AllowanceItemCode.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BlueSky.Core;

#nullable disable

namespace SecuritySystem.Api.Domain
{
    public partial class EmployeeWagesAllowanceDetail : BaseCustomKeyEntity
    {
        [Key]
        public Guid EmployeeGuid { get; set; }
        [Key]
        [StringLength(10)]
        public string WagesDateCode { get; set; }
        /// <summary>
        /// RecId is the third key column, so two allowance lines for the same employee and wages
        /// date code need different values, such as 1 and 2.
        /// </summary>
        [Key]
        public int RecId { get; set; }
        [StringLength(10)]
        public string AllowanceItemCode { get; set; }
        [StringLength(200)]
        public string AllowanceItemName { get; set; }
        [StringLength(10)]
        public string CurrencyCode { get; set; }
        public double? AllowanceAmount { get; set; }

        [ForeignKey("AllowanceItemCode")]
        [InverseProperty("EmployeeWagesAllowanceDetails")]
        public virtual EmployeeAllowancesDeductionItemDef AllowanceItemCodeNavigation { get; set; }
        [ForeignKey("EmployeeGuid")]
        [InverseProperty("EmployeeWagesAllowanceDetails")]
        public virtual EmployeeMaster EmployeeGu { get; set; }
        [ForeignKey("EmployeeGuid,WagesDateCode")]
        [InverseProperty("EmployeeWagesAllowanceDetails")]
        public virtual EmployeeWagesMaster EmployeeWagesMaster { get; set; }
    }
}
