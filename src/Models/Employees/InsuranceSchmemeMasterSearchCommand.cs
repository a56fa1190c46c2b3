/*
 * Holds scheme search criteria that mirror the ten InsuranceSchmemeMasterModel members as filters,
 * plus three flag fields.
 */
#nullable disable
using System;

namespace SecuritySystem.Api.Models.Employees
{
    public class InsuranceSchmemeMasterSearchCommand
    {
        public string InsuranceProviderCode { get; set; }
        public string InsuranceSchemeNo { get; set; }
        public string AgentCode { get; set; }
        public string AgentName { get; set; }
        public string SchemeNo { get; set; }
        public string InsuranceType { get; set; }
        public string AccountOpenFormCode { get; set; }
        public DateTime? IssueDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// These are public fields with initializers, so a new command starts with ActiveOnly true
        /// and with IncludeDeleted and DeletedOnly false. A caller must change them to alter that
        /// starting combination.
        /// </summary>
        public bool IncludeDeleted = false;
        public bool ActiveOnly = true;
        public bool DeletedOnly = false;
    }
}
