/*
 * Maps the DepartmentPositionDef table, where each row is identified by a department code and a
 * position code together. Each position links to its owning department and to the employee
 * position changes that refer to it.
 */
using System.Collections.Generic;
using BlueSky.Core;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SecuritySystem.Api.Domain
{
    [Table("DepartmentPositionDef")]
    public class DepartmentPositionDef : BaseCustomKeyEntity
    {
        public DepartmentPositionDef()
        {
            EmployeePositionChanges = new HashSet<EmployeePositionChange>();
        }

        [Key]
        [StringLength(10)]
        public string DeparmentCode { get; set; }
        [Key]
        [StringLength(10)]
        public string PositionCode { get; set; }
        [StringLength(100)]
        public string PositionName { get; set; }

        /// <summary>
        /// DeparmentCode is both part of the key and the foreign key, so each position row points
        /// at the department whose code it carries.
        /// </summary>
        [ForeignKey("DeparmentCode")]
        [InverseProperty("DepartmentPositionDefs")]
        public virtual DepartmentDef DeparmentCodeNavigation { get; set; }
        /// <summary>
        /// Must match the DepartmentPositionDef navigation name on EmployeePositionChange exactly.
        /// </summary>
        [InverseProperty("DepartmentPositionDef")]
        public virtual ICollection<EmployeePositionChange> EmployeePositionChanges { get; set; }
    }
}
