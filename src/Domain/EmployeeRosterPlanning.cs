/*
 * Stores one planned roster entry for an employee on a date, with the roster rule, class, half-day
 * flag and the site, site area and post point to cover. SiteCode, SiteAreaCode and PostPointCode
 * feed three overlapping relationships at once, next to the links to the employee, the roster rule
 * and the class definition.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BlueSky.Core;

#nullable disable

namespace SecuritySystem.Api.Domain
{
    [Table("EmployeeRosterPlanning")]
    public partial class EmployeeRosterPlanning : BaseGuidEntity
    {
        /// <summary>
        /// Together with RosterDate this forms the composite key, which allows one row per employee
        /// per roster date value.
        /// </summary>
        [Key]
        public Guid EmployeeGuid { get; set; }
        /// <summary>
        /// Because the column is datetime, two values that differ only by time of day count as
        /// different keys.
        /// </summary>
        [Key]
        [Column(TypeName = "datetime")]
        public DateTime RosterDate { get; set; }
        [StringLength(10)]
        public string RosterCode { get; set; }
        [Column("SClassCode")]
        [StringLength(10)]
        public string SclassCode { get; set; }
        public bool? IsHalfDay { get; set; }
        [StringLength(10)]
        public string SiteCode { get; set; }
        [StringLength(10)]
        public string SiteAreaCode { get; set; }
        [StringLength(10)]
        public string PostPointCode { get; set; }

        [ForeignKey("EmployeeGuid")]
        [InverseProperty("EmployeeRosterPlannings")]
        public virtual EmployeeMaster EmployeeGu { get; set; }
        [ForeignKey("RosterCode")]
        [InverseProperty("EmployeeRosterPlannings")]
        public virtual ScheduleRosterRule RosterCodeNavigation { get; set; }
        [ForeignKey("SclassCode")]
        [InverseProperty("EmployeeRosterPlannings")]
        public virtual ScheduleClassDef SclassCodeNavigation { get; set; }
        /// <summary>
        /// The column order here must match the post point's key order. SiteCode also feeds the
        /// next two links, so changing it moves all three.
        /// </summary>
        [ForeignKey("SiteCode,SiteAreaCode,PostPointCode")]
        [InverseProperty("EmployeeRosterPlannings")]
        public virtual ServiceSitePostPoint ServiceSitePostPoint { get; set; }
        [ForeignKey("SiteCode,SiteAreaCode")]
        [InverseProperty("EmployeeRosterPlannings")]
        public virtual ServiceSiteArea Site { get; set; }
        [ForeignKey("SiteCode")]
        [InverseProperty("EmployeeRosterPlannings")]
        public virtual ServiceSiteMaster SiteCodeNavigation { get; set; }
    }
}
