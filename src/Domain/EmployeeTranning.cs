/*
 * Records one training course an employee took: the date, course, type, CPT value, score and full
 * score, status, attendance rate, remarks and an uploaded file. Each row is linked to one
 * EmployeeMaster.
 */
using System;
using BlueSky.Core;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace SecuritySystem.Api.Domain
{
    public partial class EmployeeTranning : BaseEntity
    {
        public Guid EmployeeGuid { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? TrainingDate { get; set; }
        [StringLength(30)]
        public string CourseCode { get; set; }
        [StringLength(200)]
        public string CourseName { get; set; }
        [StringLength(10)]
        public string TrainingType { get; set; }
        [Column("CPT")]
        public double? Cpt { get; set; }
        /// <summary>
        /// Score and FullScore are both nullable and stored as given, and nothing in this class
        /// checks that Score stays within FullScore.
        /// </summary>
        public double? Score { get; set; }
        public double? FullScore { get; set; }
        /// <summary>
        /// Status has no StringLength, so no maximum length is declared for it, unlike the bounded
        /// strings around it.
        /// </summary>
        public string Status { get; set; }
        public double? AttandanceRate { get; set; }
        [StringLength(200)]
        public string Remarks { get; set; }
        public Guid? FileGuid { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? FileUploadDate { get; set; }
        public int PictureId { get; set; }

        [ForeignKey("EmployeeGuid")]
        [InverseProperty("EmployeeTrannings")]
        public virtual EmployeeMaster EmployeeGu { get; set; }
    }
}
