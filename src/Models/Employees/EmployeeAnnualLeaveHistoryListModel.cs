/*
 * Wraps annual leave history rows in a list that the constructor creates empty.
 */
namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeAnnualLeaveHistoryListModel
    {
        public IList<EmployeeAnnualLeaveHistoryModel> employeeAnnualLeaves { get; set; }

        public EmployeeAnnualLeaveHistoryListModel()
        {
            employeeAnnualLeaves = new List<EmployeeAnnualLeaveHistoryModel>();
        }
    }
}
