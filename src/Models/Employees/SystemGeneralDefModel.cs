/*
 * One definition entry with type, key and display name strings, plus an optional active flag and
 * display order.
 */
namespace SecuritySystem.Api.Models.Employees
{
    public class SystemGeneralDefModel
    {
        public string DefineType { get; set; }
        public string DefineKey { get; set; }
        public string DefineName { get; set; }
        public bool? Active { get; set; }
        public int? DisplayOrder { get; set; }
    }
}
