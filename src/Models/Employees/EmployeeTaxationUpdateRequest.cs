/*
 * Input for updating a taxation item. It carries the same three members as EmployeeTaxationModel.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Taxation update request model
    /// </summary>
    public class EmployeeTaxationUpdateRequest
    {
        public string TaxationCode { get; set; }
        public string TaxationItemName { get; set; }
        public decimal TaxationPaymentAmount { get; set; }
    }
}
