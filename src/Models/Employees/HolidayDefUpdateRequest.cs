/*
 * Carries the same six holiday fields as HolidayDefModel for an update. HolidayDate is
 * non-nullable, so it holds DateTime.MinValue if it is omitted.
 */
#nullable disable
using System;

namespace SecuritySystem.Api.Models.Employees
{
    public class HolidayDefUpdateRequest
    {
        public string HolidaySet { get; set; }
        public DateTime HolidayDate { get; set; }
        public string HolidayName { get; set; }
        public string Description { get; set; }
        public bool? IsHalfDay { get; set; }
        public double? SalaryRate { get; set; }
    }
}
