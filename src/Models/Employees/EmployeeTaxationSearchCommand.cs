/*
 * Filter over taxation code, name and amount.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee taxation search command
    /// </summary>
    public class EmployeeTaxationSearchCommand 
    {
        public string TaxationCode { get; set; }
        public string TaxationItemName { get; set; }
        /// <summary>
        /// A non-nullable decimal, so unlike the string filters it can't be left null.
        /// </summary>
        public decimal TaxationPaymentAmount { get; set; }
        /// <summary>
        /// Defaults to active only, with deleted rows excluded.
        /// </summary>
        public bool ActiveOnly = true;
        public bool IncludeDeleted;
        public bool DeletedOnly;
    }
}
