/*
 * One taxation item: its code, its name and a decimal payment amount that cannot be null.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee taxation model
    /// </summary>
    public class EmployeeTaxationModel
    {
        public string TaxationCode { get; set; }
        public string TaxationItemName { get; set; }
        public decimal TaxationPaymentAmount { get; set; }
    }
}
