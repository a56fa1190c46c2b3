/*
 * Describes one insurance scheme, linked to its provider by InsuranceProviderCode. It carries both
 * InsuranceSchemeNo and SchemeNo, along with agent details, the insurance type and the account
 * form code.
 */
#nullable disable
using System;

namespace SecuritySystem.Api.Models.Employees
{
    public class InsuranceSchmemeMasterModel
    {
        public string InsuranceProviderCode { get; set; }
        public string InsuranceSchemeNo { get; set; }
        public string AgentCode { get; set; }
        public string AgentName { get; set; }
        public string SchemeNo { get; set; }
        public string InsuranceType { get; set; }
        public string AccountOpenFormCode { get; set; }
        /// <summary>
        /// Both dates are nullable, so a scheme can lack an issue date, an expiry date or both.
        /// </summary>
        public DateTime? IssueDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string Remarks { get; set; }
    }
}
