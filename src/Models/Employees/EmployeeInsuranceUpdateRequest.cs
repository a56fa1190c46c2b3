/*
 * Carries one employee insurance record as a request body. The text, amount and date fields are
 * nullable so a caller can leave them unset, while id and EmployeeGuid are value types that fall
 * back to 0 and Guid.Empty when absent.
 */
using System.ComponentModel.DataAnnotations;

namespace SecuritySystem.Api.Models.Employees
{

    public class EmployeeInsuranceUpdateRequest
    {
        public int id { get; set; }
        public Guid EmployeeGuid { get; set; }
        public string? InsuranceProviderCode { get; set; }
        public string? InsuranceSchemeNo { get; set; }
        public string? InsuranceType { get; set; }
        public string? ShortDescription { get; set; }
        public double? EmployeePayAmount { get; set; }
        public string? RecursiveType { get; set; }
        public string? MemberNo { get; set; }
        public DateTime? EffectiveDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
    }
}
