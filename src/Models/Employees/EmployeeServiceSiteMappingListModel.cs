/*
 * Wraps a list of employee service site mappings. The constructor sets an empty list, so callers
 * can add items without first checking for null.
 */
using BlueSky.Service.Models.Media;

namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee service site mapping list model
    /// </summary>
    public class EmployeeServiceSiteMappingListModel
    {
        public IList<EmployeeServiceSiteMappingModel> siteMapping { get; set; }
        public EmployeeServiceSiteMappingListModel()
        {
            siteMapping = new List<EmployeeServiceSiteMappingModel>();
        }
    }
}
