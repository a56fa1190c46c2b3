/*
 * Records a salary change for an employee: currency, base salary, the period from effective date
 * to valid-to date, and remarks. Each change belongs to one EmployeeMaster and may point at an
 * EmployeePositionChangeApproval through ApprovalGuid.
 */
using System;
using BlueSky.Core;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace SecuritySystem.Api.Domain
{
    public partial class EmployeeSalaryChange : BaseEntity
    {
        public Guid EmployeeGuid { get; set; }
        [StringLength(5)]
        public string CurrencyCode { get; set; }
        public double? BaseSalary { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? EffectiveDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? ValidToDate { get; set; }
        /// <summary>
        /// This is nullable, so the approval link is optional and a change can be stored with no
        /// approval row.
        /// </summary>
        public Guid? ApprovalGuid { get; set; }
        [StringLength(200)]
        public string Remarks { get; set; }

        [ForeignKey("ApprovalGuid")]
        [InverseProperty("EmployeeSalaryChanges")]
        public virtual EmployeePositionChangeApproval ApprovalGu { get; set; }
        [ForeignKey("EmployeeGuid")]
        [InverseProperty("EmployeeSalaryChanges")]
        public virtual EmployeeMaster EmployeeGu { get; set; }
    }
}
