/*
 * Describes one holiday inside a named holiday set. HolidayDate is non-nullable and defaults to
 * DateTime.MinValue when unset, while the half-day flag and salary rate are nullable.
 */
#nullable disable
using System;

namespace SecuritySystem.Api.Models.Employees
{
    public class HolidayDefModel
    {
        public string HolidaySet { get; set; }
        public DateTime HolidayDate { get; set; }
        public string HolidayName { get; set; }
        public string Description { get; set; }
        public bool? IsHalfDay { get; set; }
        public double? SalaryRate { get; set; }
    }
}
