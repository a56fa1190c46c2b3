/*
 * Pageable list of contact persons. The constructor starts the collection empty, so callers can
 * add items without first checking for null.
 */
using System.Collections.Generic;
using BlueSky.Core;

namespace SecuritySystem.Api.Models.Employees
{
    public record ContactPersonListModel : BasePageableModel
    {
        public ContactPersonListModel()
        {
            ContactPersons = new List<ContactPersonModel>();
        }

        public IList<ContactPersonModel> ContactPersons { get; set; }
    }
}
