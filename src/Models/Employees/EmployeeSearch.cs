/*
 * Holds employee search filters as a record that inherits BasePageableModel, so it takes that
 * base's members as well as these eight; record instances compare by member values.
 */
#nullable disable
using System;
using BlueSky.Core;

namespace SecuritySystem.Api.Models.Employees
{
    public record EmployeeSearch : BasePageableModel
    {
        public Guid EmployeeGuid { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Nullable dates let a caller leave a date filter unset instead of sending DateTime's
        /// default value.
        /// </summary>
        public DateTime? DateofEntry { get; set; }
        public string EmployeeType { get; set; }
        public string EmployeeCode { get; set; }
        public DateTime? LastWorkingdate { get; set; }
        public string BackgroundSearch { get; set; }
        public string Status { get; set; }
    }
}
