/*
 * Holds the same eight employee fields as EmployeeSearch but derives from no base record, so it
 * carries only these members and compares by their values.
 */
#nullable disable
using System;

namespace SecuritySystem.Api.Models.Employees
{
    public record EmployeeSearchModel
    {
        public Guid EmployeeGuid { get; set; }
        public string Name { get; set; }
        public DateTime? DateofEntry { get; set; }
        public string EmployeeType { get; set; }
        public string EmployeeCode { get; set; }
        public DateTime? LastWorkingdate { get; set; }
        public string BackgroundSearch { get; set; }
        public string Status { get; set; }
    }
}
