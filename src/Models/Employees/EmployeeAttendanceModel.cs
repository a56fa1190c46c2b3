/*
 * Describes one employee's attendance for a date: site, area, post point and class codes, up to
 * three check-in and check-out pairs, hour totals, countable values and remarks. The same members
 * appear in three types: the model, a search command that adds deleted and active flags as fields,
 * and an update request. A column added to one of them must be added to the others to survive a
 * search or update round trip.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeAttendanceModel
    {


        /// <summary>
        /// EmployeeGuid and AttendedDate are non-nullable value types; every other member here may
        /// be null.
        /// </summary>
        public Guid EmployeeGuid { get; set; }
        public DateTime AttendedDate { get; set; }
        public string? SiteCode { get; set; }
        public string? SiteAreaCode { get; set; }
        public string? PostPointCode { get; set; }
        public string? SclassCode { get; set; }
        /// <summary>
        /// Three numbered check-in and check-out slots, each nullable, so unused slots stay null;
        /// nothing in this class ties a check-out to its check-in or orders the slots.
        /// </summary>
        public DateTime? CheckInTime1 { get; set; }
        public DateTime? CheckOutTime1 { get; set; }
        public DateTime? CheckInTime2 { get; set; }
        public DateTime? CheckOutTime2 { get; set; }
        public DateTime? CheckInTime3 { get; set; }
        public DateTime? CheckOutTime3 { get; set; }
        /// <summary>
        /// Hour and countable totals are stored values, not computed from the check times in this
        /// class, so changing a time does not update them.
        /// </summary>
        public double? WorkHour { get; set; }
        public double? OverTimeHour { get; set; }
        public double? Adjustment { get; set; }
        public double? CountableValue { get; set; }
        public double? OtcountableValue { get; set; }
        public string? CountableUnit { get; set; }
        public string? Source { get; set; }
        public string? AlertRemark { get; set; }
        public string? Remarks { get; set; }
    }

    public class EmployeeAttendanceSearchCommand
    {
        /// <summary>
        /// The search flags are fields, defaulting to false, false and true (ActiveOnly below).
        /// </summary>
        public bool IncludeDeleted = false;
        public bool DeletedOnly = false;

        public Guid EmployeeGuid { get; set; }
        public DateTime AttendedDate { get; set; }
        public string? SiteCode { get; set; }
        public string? SiteAreaCode { get; set; }
        public string? PostPointCode { get; set; }
        public string? SclassCode { get; set; }
        public DateTime? CheckInTime1 { get; set; }
        public DateTime? CheckOutTime1 { get; set; }
        public DateTime? CheckInTime2 { get; set; }
        public DateTime? CheckOutTime2 { get; set; }
        public DateTime? CheckInTime3 { get; set; }
        public DateTime? CheckOutTime3 { get; set; }
        public double? WorkHour { get; set; }
        public double? OverTimeHour { get; set; }
        public double? Adjustment { get; set; }
        public double? CountableValue { get; set; }
        public double? OtcountableValue { get; set; }
        public string? CountableUnit { get; set; }
        public string? Source { get; set; }
        public string? AlertRemark { get; set; }
        public string? Remarks { get; set; }

        public bool ActiveOnly = true;

    }
    public class EmployeeAttendanceUpdateRequestModel
    {

        public Guid EmployeeGuid { get; set; }
        public DateTime AttendedDate { get; set; }
        public string? SiteCode { get; set; }
        public string? SiteAreaCode { get; set; }
        public string? PostPointCode { get; set; }
        public string? SclassCode { get; set; }
        public DateTime? CheckInTime1 { get; set; }
        public DateTime? CheckOutTime1 { get; set; }
        public DateTime? CheckInTime2 { get; set; }
        public DateTime? CheckOutTime2 { get; set; }
        public DateTime? CheckInTime3 { get; set; }
        public DateTime? CheckOutTime3 { get; set; }
        public double? WorkHour { get; set; }
        public double? OverTimeHour { get; set; }
        public double? Adjustment { get; set; }
        public double? CountableValue { get; set; }
        public double? OtcountableValue { get; set; }
        public string? CountableUnit { get; set; }
        public string? Source { get; set; }
        public string? AlertRemark { get; set; }
        public string? Remarks { get; set; }
    }
}
