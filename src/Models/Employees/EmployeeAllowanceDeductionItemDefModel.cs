
/*
 * Defines an allowance or deduction item as a model, a search command and an update request that
 * share the same six members; the search command also carries deleted and active filter flags as
 * fields.
 */
namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeAllowanceDeductionItemDefModel
    {
        /// <summary>
        /// null! leaves AditemCode null until it is set, even though its type says it cannot be
        /// null.
        /// </summary>
        public string AditemCode { get; set; } = null!;
        public string? AditemName { get; set; }
        public string? AditemType { get; set; }
        public string? RecursiveType { get; set; }
        /// <summary>
        /// Nullable bool: it can be true, false or unset, so code reading it must handle the third
        /// state.
        /// </summary>
        public bool? IsReimbursement { get; set; }
        public int? DisplayOrder { get; set; }


    }
    public class EmployeeAllowanceDeductionItemDefSearchCommand
    {
        public bool IncludeDeleted = false;
        public bool DeletedOnly = false;

        public string AditemCode { get; set; } = null!;
        public string? AditemName { get; set; }
        public string? AditemType { get; set; }
        public string? RecursiveType { get; set; }
        public bool? IsReimbursement { get; set; }
        public int? DisplayOrder { get; set; }

        public bool ActiveOnly = true;

    }
    public class EmployeeAllowanceDeductionItemDefUpdateRequest
    {
        public string AditemCode { get; set; } = null!;
        public string? AditemName { get; set; }
        public string? AditemType { get; set; }
        public string? RecursiveType { get; set; }
        public bool? IsReimbursement { get; set; }
        public int? DisplayOrder { get; set; }

    }
}
