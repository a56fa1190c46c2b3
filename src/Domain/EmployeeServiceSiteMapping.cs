/*
 * Records which post point, inside a site and site area, an employee is assigned to. The four key
 * columns allow one row per employee per post point. The same columns also feed the links to the
 * post point, the site area and the site master.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BlueSky.Core;

#nullable disable

namespace SecuritySystem.Api.Domain
{
    [Table("EmployeeServiceSiteMapping")]
    public partial class EmployeeServiceSiteMapping : BaseGuidEntity
    {
        /// <summary>
        /// To reassign an employee, delete this row and add another, because EF Core does not let
        /// the key values of a tracked entity change.
        /// </summary>
        [Key]
        public Guid EmployeeGuid { get; set; }
        [Key]
        [StringLength(10)]
        public string SiteCode { get; set; }
        [Key]
        [StringLength(10)]
        public string SiteAreaCode { get; set; }
        [Key]
        [StringLength(10)]
        public string PostPointCode { get; set; }

        [ForeignKey("EmployeeGuid")]
        [InverseProperty("EmployeeServiceSiteMappings")]
        public virtual EmployeeMaster EmployeeGu { get; set; }
        [ForeignKey("SiteCode,SiteAreaCode,PostPointCode")]
        [InverseProperty("EmployeeServiceSiteMappings")]
        public virtual ServiceSitePostPoint ServiceSitePostPoint { get; set; }
        [ForeignKey("SiteCode,SiteAreaCode")]
        [InverseProperty("EmployeeServiceSiteMappings")]
        public virtual ServiceSiteArea Site { get; set; }
        [ForeignKey("SiteCode")]
        [InverseProperty("EmployeeServiceSiteMappings")]
        public virtual ServiceSiteMaster SiteCodeNavigation { get; set; }
    }
}
