/*
 * Describes a default allowance or deduction entry, keyed by id, that ties a set code to an item
 * code with an amount. The model, search command and update request share the same eight members.
 */
namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeDefaultAllowanceDeductionModel
    {
        public int id { get; set; }
        /// <summary>
        /// These strings have no ? and no initialiser, so a new instance holds null in them until
        /// they are set.
        /// </summary>
        public string DefaultSetCode { get; set; }
        public string DefaultItemCode { get; set; }
        public string DefaultItemType { get; set; }
        public string RecursiveType { get; set; }
        /// <summary>
        /// DefaultAmount is nullable, so an entry may carry no amount at all rather than zero.
        /// </summary>
        public double? DefaultAmount { get; set; }
        public bool? IsReimbursement { get; set; }
        public int? DisplayOrder { get; set; }
    }
    public class EmployeeDefaultAllowanceDeductionSearchCommand
    {
        public bool IncludeDeleted = false;
        public bool DeletedOnly = false;

        public int id { get; set; }
        public string DefaultSetCode { get; set; }
        public string DefaultItemCode { get; set; }
        public string DefaultItemType { get; set; }
        public string RecursiveType { get; set; }
        public double? DefaultAmount { get; set; }
        public bool? IsReimbursement { get; set; }
        public int? DisplayOrder { get; set; }

        public bool ActiveOnly = true;

    }
    public class EmployeeDefaultAllowanceDeductionUpdateRequest
    {
        public int id { get; set; }
        public string DefaultSetCode { get; set; }
        public string DefaultItemCode { get; set; }
        public string DefaultItemType { get; set; }
        public string RecursiveType { get; set; }
        public double? DefaultAmount { get; set; }
        public bool? IsReimbursement { get; set; }
        public int? DisplayOrder { get; set; }
    }
}
