/*
 * Input shape for updating a general definition. Its five fields match the definition model one
 * for one.
 */
namespace SecuritySystem.Api.Models.Employees
{
    public class SystemGeneralDefUpdateRequest
    {
        public string DefineType { get; set; }
        public string DefineKey { get; set; }
        public string DefineName { get; set; }
        public bool? Active { get; set; }
        public int? DisplayOrder { get; set; }
    }
}
