/*
 * Wraps a list of work experience records. The constructor starts the list empty, so it is not
 * null on a new instance.
 */
using BlueSky.Service.Models.Media;

namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeWorkExperienceListModel 
    {
        public IList<EmployeeWorkExperienceModel> WorkExperience { get; set; }

        #region Ctor
        public EmployeeWorkExperienceListModel()
        {
            WorkExperience = new List<EmployeeWorkExperienceModel>();
        }
        #endregion
    }
}
