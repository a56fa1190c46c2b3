/*
 * Wraps a list of employee skills. The constructor starts it as an empty list rather than null.
 */
using BlueSky.Service.Models.Media;

namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee skill list model
    /// </summary>
    public class EmployeeSkillListModel 
    {
        public IList<EmployeeSkillModel> Skill { get; set; }
        public EmployeeSkillListModel()
        {
            Skill = new List<EmployeeSkillModel>();
        }
    }
}
