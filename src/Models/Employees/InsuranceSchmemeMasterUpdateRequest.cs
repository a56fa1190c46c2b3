/*
 * Carries the ten scheme fields for an update, with the same members as
 * InsuranceSchmemeMasterModel. IssueDate and ExpiryDate are nullable so either can be left unset,
 * and the class has no search flags.
 */
#nullable disable
using System;

namespace SecuritySystem.Api.Models.Employees
{
    public class InsuranceSchmemeMasterUpdateRequest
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
    }
}
