/*
 * Search criteria over the skill fields plus the shared active and deleted flags.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee skill search command
    /// </summary>
    public class EmployeeSkillSearchCommand
    {
        public int id { get; set; }
        public Guid EmployeeGuid { get; set; }
        /// <summary>
        /// Unlike EmployeeSkillModel, none of these strings is marked nullable, so the annotations
        /// differ when mapping between them.
        /// </summary>
        public string SkillType { get; set; }
        public string SkillCode { get; set; }
        public string SkillName { get; set; }
        public string SkillLevel { get; set; }
        public int? SkillScore { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// New commands default to active only, with deleted rows left out.
        /// </summary>
        public bool ActiveOnly = true;
        public bool IncludeDeleted;
        public bool DeletedOnly;
    }
}
