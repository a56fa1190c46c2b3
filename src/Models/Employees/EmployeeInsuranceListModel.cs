/*
 * Holds insurance entries in a list that the constructor creates empty, never null.
 */
namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeInsuranceListModel
    {
        public IList<EmployeeInsuranceModel> insuranceModels { get; set; }

        public EmployeeInsuranceListModel()
        {
            insuranceModels = new List<EmployeeInsuranceModel>();
        }
    }
}
