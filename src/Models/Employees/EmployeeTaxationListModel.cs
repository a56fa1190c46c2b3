/*
 * Holds a list of taxation entries. The constructor fills the property with an empty list, so it
 * starts non-null.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee taxation list model
    /// </summary>
    public class EmployeeTaxationListModel 
    {
        public IList<EmployeeTaxationModel> Taxation { get; set; }
        public EmployeeTaxationListModel()
        {
            Taxation = new List<EmployeeTaxationModel>();
        }

    }
}
