/*
 * Wraps a list of site master entries. The constructor creates it empty, so it is never null after
 * construction.
 */
using SecuritySystem.Api.Models.Employees;

namespace SecuritySystem.Api.Models;
public class ServiceSiteMasterListModel
{
    public IList<ServiceSiteMasterModel> siteMaster { get; set; }
    public ServiceSiteMasterListModel()
    {
        siteMaster=new List<ServiceSiteMasterModel>();
    }
}
