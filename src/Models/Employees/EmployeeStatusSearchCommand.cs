/*
 * Filter over status id, name and display order. ActiveOnly starts true and both deleted flags
 * start false.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee Status Search Command
    /// </summary>
    public  class EmployeeStatusSearchCommand
    {
        public short StatusId { get; set; }
        public string StatusName { get; set; }

        public int? DisplayOrder { get; set; }

        public bool ActiveOnly = true;
        public bool IncludeDeleted;
        public bool DeletedOnly;
    }
}
