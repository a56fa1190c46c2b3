/*
 * Links one employee to a site, site area and post point, with its own guid next to the
 * employee's.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee service site mapping model
    /// </summary>
    public class EmployeeServiceSiteMappingModel
    {
        public Guid guid { get; set; }
        public Guid EmployeeGuid { get; set; }
        public string SiteCode { get; set; }
        public string SiteAreaCode { get; set; }
        public string PostPointCode { get; set; }
    }
}
