/*
 * Search criteria for general definitions. They repeat the definition model's fields and add three
 * status flags that default to true, false and false.
 */
namespace SecuritySystem.Api.Models.Employees
{
    public class SystemGeneralDefSearchCommand
    {
        public string DefineType { get; set; }
        public string DefineKey { get; set; }
        public string DefineName { get; set; }
        public bool? Active { get; set; }
        public int? DisplayOrder { get; set; }
        public bool ActiveOnly = true;
        public bool IncludeDeleted = false;
        public bool DeletedOnly = false;
    }
}
