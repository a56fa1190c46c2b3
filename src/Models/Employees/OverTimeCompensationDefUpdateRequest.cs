/*
 * Holds the seven overtime compensation fields for an update, the same as
 * OverTimeCompensationDefModel. Every rate is a nullable double, so null is distinct from 0.
 */
#nullable disable
namespace SecuritySystem.Api.Models.Employees
{
    public class OverTimeCompensationDefUpdateRequest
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
