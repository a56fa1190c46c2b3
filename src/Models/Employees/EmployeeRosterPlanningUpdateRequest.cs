/*
 * Input for changing a roster planning entry. It has the same members as
 * EmployeeRosterPlanningModel, so the two map field by field.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee roster planning update request
    /// </summary>
    public class EmployeeRosterPlanningUpdateRequest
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
        /// A second Guid next to EmployeeGuid; keep both when mapping to and from the model.
        /// </summary>
        public Guid guid { get; set; }
    }
}
