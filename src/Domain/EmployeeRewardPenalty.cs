/*
 * Records a reward or penalty for an employee in the EmployeeRewardPenalty table, with its
 * effective date, type, reason, supervisor, amounts, assessment and an attached file. Each row
 * hangs off one EmployeeMaster through EmployeeGuid.
 */
using System;
using BlueSky.Core;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace SecuritySystem.Api.Domain
{
    [Table("EmployeeRewardPenalty")]
    public partial class EmployeeRewardPenalty : BaseEntity
    {
        public Guid EmployeeGuid { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? EffectiveDate { get; set; }
        [Column("RP_Type")]
        [StringLength(10)]
        public string RpType { get; set; }
        [Column(TypeName = "ntext")]
        public string Reason { get; set; }
        /// <summary>
        /// This holds only a Guid, and this class declares no navigation or foreign key for it, so
        /// the mapping ties it to no table.
        /// </summary>
        public Guid? Supervisor { get; set; }
        /// <summary>
        /// RewardAmount and PenaltyAmount are separate nullable columns, so a row can carry either,
        /// both or neither, and this class does not tie them to RpType.
        /// </summary>
        public double? RewardAmount { get; set; }
        public double? PenaltyAmount { get; set; }
        public string SupervisorAssessment { get; set; }
        public int PictureId { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? FileUploadTime { get; set; }
        public Guid? FileGuid { get; set; }

        [ForeignKey("EmployeeGuid")]
        [InverseProperty("EmployeeRewardPenalties")]
        public virtual EmployeeMaster EmployeeGu { get; set; }
    }
}
