/*
 * Holds overtime compensation search criteria, using the seven OverTimeCompensationDefModel
 * members as optional filters.
 */
#nullable disable
namespace SecuritySystem.Api.Models.Employees
{
    public class OverTimeCompensationDefSearchCommand
    {
        public string OtcompensationCode { get; set; }
        public string OtcompensationName { get; set; }
        public bool? ByHour { get; set; }
        public double? SalaryRate { get; set; }
        public double? SaturadayRate { get; set; }
        public double? SundayRate { get; set; }
        public double? PublicHolidayRate { get; set; }
        /// <summary>
        /// These are public fields rather than properties, and a new instance starts with
        /// ActiveOnly true and IncludeDeleted and DeletedOnly false.
        /// </summary>
        public bool IncludeDeleted = false;
        public bool ActiveOnly = true;
        public bool DeletedOnly = false;
    }
}
