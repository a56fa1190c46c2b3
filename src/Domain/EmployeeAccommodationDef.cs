/*
 * Maps the EmployeeAccommodationDef table, one row per accommodation keyed by its code. Each row
 * holds capacity, occupied count, class, coordinates, remarks and status, along with the employee
 * assignments that reference it.
 */
using System.Collections.Generic;
using BlueSky.Core;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SecuritySystem.Api.Domain
{
    [Table("EmployeeAccommodationDef")]
    public class EmployeeAccommodationDef : BaseCustomKeyEntity
    {
        public EmployeeAccommodationDef()
        {
            EmployeeAccommodations = new HashSet<EmployeeAccommodation>();
        }

        [Key]
        [StringLength(10)]
        public string AccommodationCode { get; set; }
        public int? AddressId { get; set; }
        public short? Capacity { get; set; }
        /// <summary>
        /// OccupiedNum is a stored number, separate from the EmployeeAccommodations collection;
        /// nothing here keeps the two in step or bounds the count by Capacity.
        /// </summary>
        public short? OccupiedNum { get; set; }
        [StringLength(30)]
        public string Class { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        /// <summary>
        /// Stored as ntext, so Remarks carries no length limit here, unlike the other string
        /// fields.
        /// </summary>
        [Column(TypeName = "ntext")]
        public string Remarks { get; set; }
        public short? Status { get; set; }

        [InverseProperty("AccommodationCodeNavigation")]
        public virtual ICollection<EmployeeAccommodation> EmployeeAccommodations { get; set; }
    }
}
