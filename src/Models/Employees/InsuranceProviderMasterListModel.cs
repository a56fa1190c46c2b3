/*
 * Wraps a list of insurance provider records, and the constructor creates it empty so a newly
 * built instance never starts with a null list.
 */
#nullable disable
using System.Collections.Generic;

namespace SecuritySystem.Api.Models.Employees
{
    public class InsuranceProviderMasterListModel
    {
        public IList<InsuranceProviderMasterModel> insuranceProviders { get; set; }

        public InsuranceProviderMasterListModel()
        {
            insuranceProviders = new List<InsuranceProviderMasterModel>();
        }
    }
}
