/*
 * Maps the DepartmentDef table as an entity keyed by a ten-character department code, with an
 * optional parent department code and a name, and exposes the department's positions as a
 * collection.
 */
using System.Collections.Generic;
using BlueSky.Core;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SecuritySystem.Api.Domain
{
    [Table("DepartmentDef")]
    public class DepartmentDef : BaseCustomKeyEntity
    {
        public DepartmentDef()
        {
            // Starts empty so positions can be added without a null check.
            DepartmentPositionDefs = new HashSet<DepartmentPositionDef>();
        }

        [Key]
        [StringLength(10)]
        public string DepartmentCode { get; set; }
        [StringLength(10)]
        public string ParentDepartmentCode { get; set; }
        [StringLength(100)]
        public string DeparmentName { get; set; }

        /// <summary>
        /// Pairs with DepartmentPositionDef.DeparmentCodeNavigation; renaming either side requires
        /// changing this attribute to match.
        /// </summary>
        [InverseProperty("DeparmentCodeNavigation")]
        public virtual ICollection<DepartmentPositionDef> DepartmentPositionDefs { get; set; }
    }
}
