/*
 * Carries family contacts in a list that the constructor starts empty, so new instances never
 * expose a null list.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeFamilyContactListModel
    {
        public IList<EmployeeFamilyContactModel> familyContact { get; set; }

        public EmployeeFamilyContactListModel()
        {
            familyContact = new List<EmployeeFamilyContactModel>();
        }
    }
}
