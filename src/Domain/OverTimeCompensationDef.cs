/*
 * Defines overtime compensation schemes keyed by code, each with a by-hour flag, a SalaryRate, and
 * separate Saturday, Sunday and public holiday rates.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BlueSky.Core;

#nullable disable

namespace SecuritySystem.Api.Domain
{
    [Table("OverTimeCompensationDef")]
    public partial class OverTimeCompensationDef : BaseCustomKeyEntity
    {
        [Key]
        [Column("OTCompensationCode")]
        [StringLength(10)]
        public string OtcompensationCode { get; set; }
        /// <summary>
        /// This is Required, so unlike the other strings here the name column is NOT NULL and must
        /// be set before saving.
        /// </summary>
        [Required]
        [Column("OTCompensationName")]
        [StringLength(100)]
        public string OtcompensationName { get; set; }
        public bool? ByHour { get; set; }
        public double? SalaryRate { get; set; }
        public double? SaturadayRate { get; set; }
        public double? SundayRate { get; set; }
        public double? PublicHolidayRate { get; set; }
    }
}
