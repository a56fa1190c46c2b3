/*
 * Defines leave types, each with a name, half-day flag and salary rate, that EmployeeLeave rows
 * reference through their LeaveTypeCodeNavigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BlueSky.Core;

#nullable disable

namespace SecuritySystem.Api.Domain
{
    [Table("LeaveTypeDef")]
    public partial class LeaveTypeDef : BaseCustomKeyEntity
    {
        /// <summary>
        /// The collection starts empty so a new leave type can take leave rows without a null
        /// check.
        /// </summary>
        public LeaveTypeDef()
        {
            EmployeeLeaves = new HashSet<EmployeeLeave>();
        }

        [Key]
        [StringLength(10)]
        public string LeaveTypeCode { get; set; }
        [StringLength(100)]
        public string LeaveTypeName { get; set; }
        public bool? IsHalfDay { get; set; }
        public double? SalaryRate { get; set; }

        [InverseProperty("LeaveTypeCodeNavigation")]
        public virtual ICollection<EmployeeLeave> EmployeeLeaves { get; set; }
    }
}
