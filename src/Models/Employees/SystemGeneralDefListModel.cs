/*
 * Wraps a list of general definition models in systemGeneralDef, which the constructor creates
 * empty. It has no paging base.
 */
using System.Collections.Generic;

namespace SecuritySystem.Api.Models.Employees
{
    public class SystemGeneralDefListModel
    {
        public IList<SystemGeneralDefModel> systemGeneralDef { get; set; }
        public SystemGeneralDefListModel()
        {
            systemGeneralDef = new List<SystemGeneralDefModel>();
        }
    }
}
