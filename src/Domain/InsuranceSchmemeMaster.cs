/*
 * Describes one insurance scheme offered by a provider, with agent details, scheme number, type,
 * account-opening form code, issue and expiry dates and remarks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BlueSky.Core;

#nullable disable

namespace SecuritySystem.Api.Domain
{
    [Table("InsuranceSchmemeMaster")]
    public partial class InsuranceSchmemeMaster : BaseCustomKeyEntity
    {
        /// <summary>
        /// This column is part of the key and is also the foreign key to the provider. So a scheme
        /// always belongs to exactly one provider, and moving it to another provider means a new
        /// row.
        /// </summary>
        [Key]
        [StringLength(30)]
        public string InsuranceProviderCode { get; set; }
        /// <summary>
        /// This is the second key column. SchemeNo below is a separate 100-character column, and
        /// this class does not link the two.
        /// </summary>
        [Key]
        [StringLength(50)]
        public string InsuranceSchemeNo { get; set; }
        [StringLength(30)]
        public string AgentCode { get; set; }
        [StringLength(100)]
        public string AgentName { get; set; }
        [StringLength(100)]
        public string SchemeNo { get; set; }
        [StringLength(20)]
        public string InsuranceType { get; set; }
        [StringLength(50)]
        public string AccountOpenFormCode { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? IssueDate { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? ExpiryDate { get; set; }

        [Column(TypeName = "ntext")]
        public string Remarks { get; set; }

        [ForeignKey("InsuranceProviderCode")]
        [InverseProperty("InsuranceSchmemeMasters")]
        public virtual InsuranceProviderMaster InsuranceProviderCodeNavigation { get; set; }
    }
}
