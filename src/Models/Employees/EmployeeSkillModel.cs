/*
 * One skill record for an employee, keyed by an integer id.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee skill model
    /// </summary>
    public class EmployeeSkillModel
    {
        public int id { get; set; }
        public Guid EmployeeGuid { get; set; }
        /// <summary>
        /// The only text member not marked nullable. Code, name, level and description may be null,
        /// and the score is a nullable int.
        /// </summary>
        public string SkillType { get; set; }
        public string? SkillCode { get; set; }
        public string? SkillName { get; set; }
        public string? SkillLevel { get; set; }
        public int? SkillScore { get; set; }
        public string? Description { get; set; }
    }
}
