/*
 * Defines an insurance provider keyed by its code, with its name and agent details. It is the
 * parent of EmployeeInsurance rows and InsuranceSchmemeMaster rows, which point back at it through
 * navigations named InsuranceProviderCodeNavigation.
 */
using System.Collections.Generic;
using BlueSky.Core;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace SecuritySystem.Api.Domain
{
    [Table("InsuranceProviderMaster")]
    public partial class InsuranceProviderMaster : BaseCustomKeyEntity
    {
        /// <summary>
        /// Both collections start empty so children can be attached to a new provider before it is
        /// saved.
        /// </summary>
        public InsuranceProviderMaster()
        {
            EmployeeInsurances = new HashSet<EmployeeInsurance>();
            InsuranceSchmemeMasters = new HashSet<InsuranceSchmemeMaster>();
        }

        [Key]
        [StringLength(30)]
        public string InsuranceProviderCode { get; set; }
        [StringLength(200)]
        public string InsuranceProviderName { get; set; }
        [StringLength(100)]
        public string AgentName { get; set; }
        [StringLength(30)]
        public string AgentCode { get; set; }

        [InverseProperty("InsuranceProviderCodeNavigation")]
        public virtual ICollection<EmployeeInsurance> EmployeeInsurances { get; set; }
        [InverseProperty("InsuranceProviderCodeNavigation")]
        public virtual ICollection<InsuranceSchmemeMaster> InsuranceSchmemeMasters { get; set; }
    }
}
