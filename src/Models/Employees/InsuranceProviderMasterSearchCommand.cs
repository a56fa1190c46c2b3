/*
 * Holds provider search criteria: four optional string filters, plus three public flag fields that
 * start a new instance with ActiveOnly true and the other two false.
 */
#nullable disable
namespace SecuritySystem.Api.Models.Employees
{
    public class InsuranceProviderMasterSearchCommand
    {
        public string InsuranceProviderCode { get; set; }
        public string InsuranceProviderName { get; set; }
        public string AgentName { get; set; }
        public string AgentCode { get; set; }
        public bool IncludeDeleted = false;
        public bool ActiveOnly = true;
        public bool DeletedOnly = false;
    }
}
