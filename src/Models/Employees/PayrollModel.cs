/*
 * Describes one payroll payment: the employee, the payroll date, the from and to accounts,
 * currency and amount, pay method, and transaction code. It also holds an optional file reference
 * and who last updated the record and from which zone.
 */
#nullable disable
using System;

namespace SecuritySystem.Api.Models.Employees
{
    public class PayrollModel
    {
        /// <summary>
        /// id is a plain int and reads 0 when unset, while EmployeeGuid here is nullable and can be
        /// null.
        /// </summary>
        public int id { get; set; }
        public Guid? EmployeeGuid { get; set; }
        public DateTime? PayrollDate { get; set; }
        public string FromAccount { get; set; }
        public string ToAccount { get; set; }
        public string CurrencyCode { get; set; }
        public double? Amount { get; set; }
        public short? PayMethod { get; set; }
        public string Remarks { get; set; }
        public string TransactionCode { get; set; }
        public int? FileId { get; set; }
        public DateTime? UpdateTime { get; set; }
        public string UpdateMan { get; set; }
        public string UpdateZone { get; set; }
    }
}
