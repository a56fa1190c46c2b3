/*
 * Holds holiday-definition search criteria: the six HolidayDefModel members used as filters, plus
 * three public flag fields with initializers.
 */
#nullable disable
using System;

namespace SecuritySystem.Api.Models.Employees
{
    public class HolidayDefSearchCommand
    {
        public string HolidaySet { get; set; }
        public DateTime HolidayDate { get; set; }
        public string HolidayName { get; set; }
        public string Description { get; set; }
        public bool? IsHalfDay { get; set; }
        public double? SalaryRate { get; set; }
        /// <summary>
        /// These three are fields, not properties, and a new instance starts with IncludeDeleted
        /// false, ActiveOnly true and DeletedOnly false.
        /// </summary>
        public bool IncludeDeleted = false;
        public bool ActiveOnly = true;
        public bool DeletedOnly = false;
    }
}
