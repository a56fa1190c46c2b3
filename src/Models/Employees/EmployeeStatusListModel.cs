/*
 * Holds a list of employee statuses. The constructor starts it empty, so it is not null on a new
 * instance.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee status list model
    /// </summary>
    public class EmployeeStatusLIstModel 
    {
        public IList<EmployeeStatusModel> status { get; set; }
        public EmployeeStatusLIstModel()
        {
            status = new List<EmployeeStatusModel>();
        }
    }
}
