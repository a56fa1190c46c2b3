namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee wages master details list model
    /// </summary>
    public class EmployeeWagesMasterListModel
    {
        public IList<EmployeeWagesMasterModel> wagesMaster { get; set; }
        public EmployeeWagesMasterListModel()
        {
            // Starts empty, not null, until the setter replaces it.
            wagesMaster = new List<EmployeeWagesMasterModel>();
        }
    }
}
