/*
 * Filter for site mappings by employee and location codes. By default active-only is on and both
 * deleted flags are off.
 */
namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeServiceSiteMappingSearchCommand
    {
        public Guid EmployeeGuid { get; set; }
        public string SiteCode { get; set; }
        public string SiteAreaCode { get; set; }
        public string PostPointCode { get; set; }
        public bool ActiveOnly = true;
        public bool IncludeDeleted;
        public bool DeletedOnly;
    }
}
