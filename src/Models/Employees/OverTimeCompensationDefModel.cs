/*
 * Describes one overtime compensation definition by its code and name. It has an optional ByHour
 * flag and nullable rates: SalaryRate plus SaturadayRate, SundayRate and PublicHolidayRate.
 */
#nullable disable
namespace SecuritySystem.Api.Models.Employees
{
    public class OverTimeCompensationDefModel
    {
        public string OtcompensationCode { get; set; }
        public string OtcompensationName { get; set; }
        public bool? ByHour { get; set; }
        public double? SalaryRate { get; set; }
        public double? SaturadayRate { get; set; }
        public double? SundayRate { get; set; }
        public double? PublicHolidayRate { get; set; }
    }
}
