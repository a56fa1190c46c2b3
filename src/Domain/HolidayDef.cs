/*
 * Lists the holidays in a named holiday set, each with a name, description, half-day flag and
 * salary rate.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BlueSky.Core;

#nullable disable

namespace SecuritySystem.Api.Domain
{
    [Table("HolidayDef")]
    public partial class HolidayDef : BaseCustomKeyEntity
    {
        /// <summary>
        /// Together with HolidayDate this forms the key, so a date appears once per set but may
        /// appear in several sets.
        /// </summary>
        [Key]
        [StringLength(10)]
        public string HolidaySet { get; set; }
        [Key]
        [Column(TypeName = "datetime")]
        public DateTime HolidayDate { get; set; }
        [StringLength(100)]
        public string HolidayName { get; set; }
        [Column(TypeName = "ntext")]
        public string Description { get; set; }
        public bool? IsHalfDay { get; set; }
        public double? SalaryRate { get; set; }
    }
}
