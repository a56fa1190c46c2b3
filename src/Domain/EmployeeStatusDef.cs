/*
 * Defines the employee statuses, each with a name and a display order, that EmployeeMaster rows
 * point to through a navigation named Status.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BlueSky.Core;

#nullable disable

namespace SecuritySystem.Api.Domain
{
    [Table("EmployeeStatusDef")]
    public partial class EmployeeStatusDef : BaseCustomKeyEntity
    {
        /// <summary>
        /// The collection starts empty so a new status can take employees without a null check.
        /// </summary>
        public EmployeeStatusDef()
        {
            EmployeeMasters = new HashSet<EmployeeMaster>();
        }

        [Key]
        public int StatusId { get; set; }
        [StringLength(50)]
        public string StatusName { get; set; }
        public int? DisplayOrder { get; set; }

        [InverseProperty("Status")]
        public virtual ICollection<EmployeeMaster> EmployeeMasters { get; set; }
    }
}
