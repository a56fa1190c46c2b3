/*
 * Holds payroll search criteria, carrying every PayrollModel member as a filter plus three flag
 * fields.
 */
#nullable disable
using System;

namespace SecuritySystem.Api.Models.Employees
{
    public class PayrollSearchCommand
    {
        /// <summary>
        /// id is non-nullable, so an unset id filter still holds 0, whereas the other value-type
        /// filters are nullable.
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
        /// <summary>
        /// A new command starts with ActiveOnly true and with IncludeDeleted and DeletedOnly false,
        /// since these are public fields set by their initializers.
        /// </summary>
        public bool IncludeDeleted = false;
        public bool ActiveOnly = true;
        public bool DeletedOnly = false;
    }
}
