/*
 * Carries the fourteen payroll fields for an update, member for member the same as PayrollModel.
 */
#nullable disable
using System;

namespace SecuritySystem.Api.Models.Employees
{
    public class PayrollUpdateRequest
    {
        public int id { get; set; }
        public Guid? EmployeeGuid { get; set; }
        public DateTime? PayrollDate { get; set; }
        public string FromAccount { get; set; }
        public string ToAccount { get; set; }
        public string CurrencyCode { get; set; }
        public double? Amount { get; set; }
        /// <summary>
        /// PayMethod is a nullable short, so it holds a numeric code or null rather than text.
        /// </summary>
        public short? PayMethod { get; set; }
        public string Remarks { get; set; }
        public string TransactionCode { get; set; }
        public int? FileId { get; set; }
        /// <summary>
        /// UpdateTime, UpdateMan and UpdateZone come from whoever builds this request, because
        /// nothing in this class fills them.
        /// </summary>
        public DateTime? UpdateTime { get; set; }
        public string UpdateMan { get; set; }
        public string UpdateZone { get; set; }
    }
}
