/*
 * Carries one roster planning entry: an employee's roster for a date, with roster and shift codes,
 * an optional half-day flag and the assigned site, area and post point.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee roster planning model
    /// </summary>
    public class EmployeeRosterPlanningModel
    {
        public Guid EmployeeGuid { get; set; }
        public DateTime RosterDate { get; set; }
        public string RosterCode { get; set; }
        public string SclassCode { get; set; }
        /// <summary>
        /// Nullable, so a missing value stays apart from an explicit false.
        /// </summary>
        public bool? IsHalfDay { get; set; }
        public string SiteCode { get; set; }
        public string SiteAreaCode { get; set; }
        public string PostPointCode { get; set; }
        public Guid guid { get; set; }
    }
}
