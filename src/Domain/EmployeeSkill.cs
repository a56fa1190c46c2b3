/*
 * Stores one skill of an employee as a row owned by one EmployeeMaster, with its type, code, name,
 * level, a numeric score and a description.
 */
using System;
using BlueSky.Core;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace SecuritySystem.Api.Domain
{
    public partial class EmployeeSkill : BaseEntity
    {
        public Guid EmployeeGuid { get; set; }
        [StringLength(10)]
        public string SkillType { get; set; }
        [StringLength(10)]
        public string SkillCode { get; set; }
        [StringLength(200)]
        public string SkillName { get; set; }
        /// <summary>
        /// This is free text kept apart from SkillScore, and neither value is derived from the
        /// other.
        /// </summary>
        [StringLength(200)]
        public string SkillLevel { get; set; }
        public int? SkillScore { get; set; }
        [StringLength(200)]
        public string Description { get; set; }

        [ForeignKey("EmployeeGuid")]
        [InverseProperty("EmployeeSkills")]
        public virtual EmployeeMaster EmployeeGu { get; set; }
    }
}
