/*
 * Pageable list of property and equipment entries. The constructor initialises the collection
 * empty, so it is not null on a newly built instance.
 */
using System.Collections.Generic;
using BlueSky.Core;

namespace SecuritySystem.Api.Models.Employees
{
    public record PropertyAndEquipmentListModel : BasePageableModel
    {
        public PropertyAndEquipmentListModel()
        {
            PropertyAndEquipments = new List<PropertyAndEquipmentModel>();
        }

        public IList<PropertyAndEquipmentModel> PropertyAndEquipments { get; set; }
    }
}
