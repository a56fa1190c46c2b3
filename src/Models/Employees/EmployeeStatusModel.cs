/*
 * One employee status: a short id, its name and an optional display order.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee status model
    /// </summary>
    public class EmployeeStatusModel
    {
        public short StatusId { get; set; }
        public string StatusName { get; set; }

        public int? DisplayOrder { get; set; }
    }
}
