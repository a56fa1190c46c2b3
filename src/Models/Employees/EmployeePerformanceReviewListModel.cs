/*
 * Wraps a list of employee performance reviews, and the constructor starts it as an empty list so
 * a newly built instance never holds a null collection.
 */
#nullable disable
using System.Collections.Generic;

namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeePerformanceReviewListModel
    {
        public IList<EmployeePerformanceReviewModel> Performance { get; set; }

        public EmployeePerformanceReviewListModel()
        {
            Performance = new List<EmployeePerformanceReviewModel>();
        }
    }
}
