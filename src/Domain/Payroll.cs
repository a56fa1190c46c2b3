/*
 * Records one payroll payment: date, from and to accounts, currency, amount, pay method, remarks,
 * transaction code, a file id and the UpdateTime, UpdateMan and UpdateZone fields. Unlike the
 * other employee-owned rows, the employee link here is optional.
 */
using System;
using BlueSky.Core;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace SecuritySystem.Api.Domain
{
    [Table("Payroll")]
    public partial class Payroll : BaseEntity
    {
        /// <summary>
        /// This is nullable, so a payment can be stored with no employee, and EmployeeGu then stays
        /// null.
        /// </summary>
        public Guid? EmployeeGuid { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? PayrollDate { get; set; }
        [StringLength(100)]
        public string FromAccount { get; set; }
        [StringLength(100)]
        public string ToAccount { get; set; }
        [StringLength(10)]
        public string CurrencyCode { get; set; }
        public double? Amount { get; set; }
        /// <summary>
        /// This is a short code whose values are not defined in this class.
        /// </summary>
        public short? PayMethod { get; set; }
        [Column(TypeName = "ntext")]
        public string Remarks { get; set; }
        [StringLength(200)]
        public string TransactionCode { get; set; }
        public int? FileId { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? UpdateTime { get; set; }
        [StringLength(50)]
        public string UpdateMan { get; set; }
        [StringLength(50)]
        public string UpdateZone { get; set; }

        [ForeignKey("EmployeeGuid")]
        [InverseProperty("Payrolls")]
        public virtual EmployeeMaster EmployeeGu { get; set; }
    }
}
