/*
 * Gives a department's code, parent code and name as a model, a search command with deleted and
 * active flags, and an update request. The name member is spelled DeparmentName in all three, so
 * code and payloads must use that spelling.
 */
using System.ComponentModel.DataAnnotations;

namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeDepartmentModel
    {
        public string DepartmentCode { get; set; }
        public string ParentDepartmentCode { get; set; }
        public string DeparmentName { get; set; }
    }
    public class EmployeeDepartmentSearchCommandModel
    {
        public bool IncludeDeleted = false;
        public bool DeletedOnly = false;

        public string DepartmentCode { get; set; }
        public string ParentDepartmentCode { get; set; }
        public string DeparmentName { get; set; }
        public bool ActiveOnly = true;
    }
    public class EmployeeDepartmentUpdateRequestModel
    {

        public string DepartmentCode { get; set; }
        public string ParentDepartmentCode { get; set; }
        public string DeparmentName { get; set; }
    }
}
