/*
 * Maps annual leave history with one row per employee and leave date, holding days taken, an
 * adjustment and the resulting balance, linked to the employee by GUID.
 */
using System;
using BlueSky.Core;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SecuritySystem.Api.Domain
{
    [Table("EmployeeAnnualLeaveHistory")]
    public class EmployeeAnnualLeaveHistory : BaseCustomKeyEntity
    {
        [Key]
        public Guid EmployeeGuid { get; set; }
        /// <summary>
        /// LeaveDate is part of the key, so two entries for the same employee at the same datetime
        /// collide.
        /// </summary>
        [Key]
        [Column(TypeName = "datetime")]
        public DateTime LeaveDate { get; set; }
        public double? NoOfDay { get; set; }
        public double? AdjustDay { get; set; }
        public double? DayBalance { get; set; }
        [StringLength(100)]
        public string Remark { get; set; }

        [ForeignKey("EmployeeGuid")]
        [InverseProperty("EmployeeAnnualLeaveHistories")]
        public virtual EmployeeMaster EmployeeGu { get; set; }
    }
}
