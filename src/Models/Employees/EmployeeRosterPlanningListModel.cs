/*
 * Wraps a list of roster-planning entries, which the constructor sets to an empty list rather than
 * leaving it null.
 */
using System.ComponentModel.DataAnnotations;

namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeRosterPlanningListModel
    {
        public EmployeeRosterPlanningListModel()
        {
            rosterPlanning = new List<EmployeeRosterPlanningModel>();
        }

        public IList<EmployeeRosterPlanningModel> rosterPlanning { get; set; }
    }
}
