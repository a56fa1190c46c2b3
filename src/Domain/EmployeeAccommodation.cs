/*
 * Maps the EmployeeAccommodation table, recording where an employee is housed (accommodation code,
 * floor, room and bed) plus optional rental, meal and other costs. Each row links to the
 * accommodation definition by code and to the employee by GUID. The row's key comes from
 * BaseEntity, since this class declares none.
 */
using System;
using BlueSky.Core;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SecuritySystem.Api.Domain
{
    [Table("EmployeeAccommodation")]
    public class EmployeeAccommodation : BaseEntity
    {
        public Guid EmployeeGuid { get; set; }
        [StringLength(10)]
        public string AccommodationCode { get; set; }
        [StringLength(10)]
        public string Floor { get; set; }
        [StringLength(10)]
        public string RoomNo { get; set; }
        [StringLength(10)]
        public string BedNo { get; set; }
        /// <summary>
        /// The costs are nullable, so a missing cost stays distinct from a cost of zero.
        /// </summary>
        public double? RentalCost { get; set; }
        public double? MealCost { get; set; }
        public double? OtherCost { get; set; }
        /// <summary>
        /// Holds the label for the OtherCost amount.
        /// </summary>
        [StringLength(200)]
        public string OtherCostName { get; set; }

        [ForeignKey("AccommodationCode")]
        [InverseProperty("EmployeeAccommodations")]
        public virtual EmployeeAccommodationDef AccommodationCodeNavigation { get; set; }
        [ForeignKey("EmployeeGuid")]
        [InverseProperty("EmployeeAccommodations")]
        public virtual EmployeeMaster EmployeeGu { get; set; }
    }
}
