/*
 * Wraps a list of department models, which the constructor creates empty. Unlike several sibling
 * list models, it has no pageable base.
 */
using System.Collections.Generic;

namespace SecuritySystem.Api.Models.Employees.EmployeeDepartment
{
    public class EmployeeDepartmentListModel
    {
        public IList<EmployeeDepartmentModel> Department { get; set; }
        public EmployeeDepartmentListModel()
        {
            Department = new List<EmployeeDepartmentModel>();
        }
    }
}
