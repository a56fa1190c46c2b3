/*
 * Input for updating a skill. It has the same members as EmployeeSkillModel, though its strings
 * carry no nullable annotation.
 */
namespace SecuritySystem.Api.Models.Employees
{   
    /// <summary>
    /// Employee skill update request
    /// </summary>
    public class EmployeeSkillUpdateRequest
    {
        public int id { get; set; }
        public Guid EmployeeGuid { get; set; } 
        public string SkillType { get; set; }
        public string SkillCode { get; set; }
        public string SkillName { get; set; }
        public string SkillLevel { get; set; }
        /// <summary>
        /// Nullable, so a request may leave the score out.
        /// </summary>
        public int? SkillScore { get; set; }
        public string Description { get; set; }

    }
}
