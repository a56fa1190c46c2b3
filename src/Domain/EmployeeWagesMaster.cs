/*
 * Holds one employee's wage summary for one wages date code: the payable date, the currency and
 * separate amounts from BaseSalary through MfpemployeeAmount to TotalAmount. Allowance and
 * deduction detail rows hang off it through the shared key pair.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BlueSky.Core;

#nullable disable

namespace SecuritySystem.Api.Domain
{
    [Table("EmployeeWagesMaster")]
    public partial class EmployeeWagesMaster : BaseCustomKeyEntity
    {
        /// <summary>
        /// Both detail collections start empty so lines can be added to a new master before it is
        /// saved.
        /// </summary>
        public EmployeeWagesMaster()
        {
            EmployeeWagesAllowanceDetails = new HashSet<EmployeeWagesAllowanceDetail>();
            EmployeeWagesDeductionDetails = new HashSet<EmployeeWagesDeductionDetail>();
        }

        /// <summary>
        /// Together with WagesDateCode this forms the key, which allows one master per employee per
        /// wages date code.
        /// </summary>
        [Key]
        public Guid EmployeeGuid { get; set; }
        [Key]
        [StringLength(10)]
        public string WagesDateCode { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? PayableDate { get; set; }
        [StringLength(10)]
        public string CurrencyCode { get; set; }
        public double? BaseSalary { get; set; }
        public double? WorkDayAmount { get; set; }
        public double? OverTimeAmount { get; set; }
        public double? DeductionAmount { get; set; }
        public double? AllowanceAmount { get; set; }
        public double? RewardAmount { get; set; }
        public double? PenaltyAmount { get; set; }
        [Column("MFPEmployeeAmount")]
        public double? MfpemployeeAmount { get; set; }
        /// <summary>
        /// TotalAmount is stored as set. Nothing in this class derives it from the other amounts or
        /// keeps AllowanceAmount and DeductionAmount in step with the detail rows.
        /// </summary>
        public double? TotalAmount { get; set; }

        [ForeignKey("EmployeeGuid")]
        [InverseProperty("EmployeeWagesMasters")]
        public virtual EmployeeMaster EmployeeGu { get; set; }
        [InverseProperty("EmployeeWagesMaster")]
        public virtual ICollection<EmployeeWagesAllowanceDetail> EmployeeWagesAllowanceDetails { get; set; }
        [InverseProperty("EmployeeWagesMaster")]
        public virtual ICollection<EmployeeWagesDeductionDetail> EmployeeWagesDeductionDetails { get; set; }
    }
}
