/*
 * Describes one insurance provider by its code and name, together with the agent's name and code,
 * all as plain strings.
 */
#nullable disable
namespace SecuritySystem.Api.Models.Employees
{
    public class InsuranceProviderMasterModel
    {
        public string InsuranceProviderCode { get; set; }
        public string InsuranceProviderName { get; set; }
        public string AgentName { get; set; }
        public string AgentCode { get; set; }
    }
}
