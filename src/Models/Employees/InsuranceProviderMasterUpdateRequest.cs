/*
 * Holds the four provider fields for an update, with the same members as
 * InsuranceProviderMasterModel and no search flags.
 */
#nullable disable
namespace SecuritySystem.Api.Models.Employees
{
    public class InsuranceProviderMasterUpdateRequest
    {
        public string InsuranceProviderCode { get; set; }
        public string InsuranceProviderName { get; set; }
        public string AgentName { get; set; }
        public string AgentCode { get; set; }
    }
}
