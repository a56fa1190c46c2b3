/*
 * Wraps a list of employee training records. The constructor starts it as an empty list, so it is
 * not null after construction.
 */
using BlueSky.Service.Models.Media;

namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee training list model
    /// </summary>
    public class EmployeeTrainingListModel 
    {
        public IList<EmployeeTrainingModel> TrainingList { get; set; }

        #region Ctor
        public EmployeeTrainingListModel()
        {
            TrainingList = new List<EmployeeTrainingModel>();
        }
        #endregion
    }
}
