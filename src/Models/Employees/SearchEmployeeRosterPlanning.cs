/*
 * Paged search for roster planning. It finds employees by name, code and position rather than by
 * Guid, and narrows the results by site, area and post point.
 */
using BlueSky.Core;

namespace SecuritySystem.Api.Models.Employees
{
 
    /// <summary>
    /// Employee roster planning search command
    /// </summary>
    public record SearchEmployeeRosterPlanning : BasePageableModel
    {
        public string EmployeeName { get; set; }
        public string EmployeeCode { get; set; }
        public string Position { get; set; }
        public string SiteCode { get; set; }
        public string SiteAreaCode { get; set; }
        public string PostPointCode { get; set; }
    }
}
