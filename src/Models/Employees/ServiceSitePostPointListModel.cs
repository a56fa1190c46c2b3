/*
 * Wraps a list of post point models in sitePostPoint, which the constructor creates empty. It has
 * no paging base.
 */
using System.Collections.Generic;

namespace SecuritySystem.Api.Models.Employees
{
    public class ServiceSitePostPointListModel
    {
        public IList<ServiceSitePostPointModel> sitePostPoint { get; set; }
        public ServiceSitePostPointListModel()
        {
            sitePostPoint = new List<ServiceSitePostPointModel>();
        }
    }
}
