/*
 * Records one past job of an employee: the date range, years of service, title, company, country,
 * description, reason for leaving, display order, remarks and an attached file. Each row is linked
 * to one EmployeeMaster.
 */
using System;
using BlueSky.Core;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace SecuritySystem.Api.Domain
{
    public partial class EmployeeWorkExperiance : BaseEntity
    {
        public Guid EmployeeGuid { get; set; }
        /// <summary>
        /// The range ends are strings of up to 50 characters, not dates, so the database cannot
        /// compare or sort them as dates. ServiceYear is stored on its own rather than computed
        /// from them.
        /// </summary>
        [StringLength(50)]
        public string DateRangeStart { get; set; }
        [StringLength(50)]
        public string DateRangeEnd { get; set; }
        public double? ServiceYear { get; set; }
        [StringLength(100)]
        public string JobTitle { get; set; }
        [StringLength(200)]
        public string CompanyName { get; set; }
        /// <summary>
        /// This column holds at most two characters.
        /// </summary>
        [StringLength(2)]
        public string CountryCode { get; set; }
        public int PictureId { get; set; }
        [StringLength(500)]
        public string JobDescription { get; set; }
        [StringLength(100)]
        public string ReasonOfLeave { get; set; }
        public int? DisplayOrder { get; set; }
        [StringLength(200)]
        public string Remarks { get; set; }
        public Guid? FileGuid { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? FileUploadTimeUtc { get; set; }

        [ForeignKey("EmployeeGuid")]
        [InverseProperty("EmployeeWorkExperiances")]
        public virtual EmployeeMaster EmployeeGu { get; set; }
    }
}
