/*
 * Wraps a list of insurance scheme records, and the constructor starts it as an empty List so a
 * fresh instance has no null collection.
 */
#nullable disable
using System.Collections.Generic;

namespace SecuritySystem.Api.Models.Employees
{
    public class InsuranceSchmemeMasterListModel
    {
        public IList<InsuranceSchmemeMasterModel> insuranceSchmemes { get; set; }

        public InsuranceSchmemeMasterListModel()
        {
            insuranceSchmemes = new List<InsuranceSchmemeMasterModel>();
        }
    }
}
