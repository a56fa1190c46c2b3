/*
 * Filter criteria for roster planning lookups. It has the roster model's fields but no guid, plus
 * three flags for active and deleted state.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee roster planning search command
    /// </summary>
    public class EmployeeRosterPlanningSearchCommand
    {
        public Guid EmployeeGuid { get; set; }
        public DateTime RosterDate { get; set; }
        public string RosterCode { get; set; }
        public string SclassCode { get; set; }
        public bool? IsHalfDay { get; set; }
        public string SiteCode { get; set; }
        public string SiteAreaCode { get; set; }
        public string PostPointCode { get; set; }
        /// <summary>
        /// These are public fields, not properties. A new command starts as active only, with
        /// deleted rows neither included nor required.
        /// </summary>
        public bool ActiveOnly = true;
        public bool IncludeDeleted;
        public bool DeletedOnly;
    }
}
