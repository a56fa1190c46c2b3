/*
 * Pageable list of work locations. The constructor sets Worklocations to an empty list, so it is
 * not null on a new instance.
 */
using System.Collections.Generic;
using BlueSky.Core;

namespace SecuritySystem.Api.Models.Employees
{
    public record WorkLocationListModel : BasePageableModel
    {
        public WorkLocationListModel()
        {
            Worklocations = new List<WorkLocationModel>();
        }

        public IList<WorkLocationModel> Worklocations { get; set; }
    }
}
