/*
 * Records annual leave entries by employee and date as a model, a search command with deleted and
 * active flags, and an update request with identical members.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeAnnualLeaveHistoryModel
    {

        public Guid EmployeeGuid { get; set; }
        public DateTime LeaveDate { get; set; }
        /// <summary>
        /// Day counts are doubles, so fractional values such as 0.5 days fit; each is nullable and
        /// stays null when unset.
        /// </summary>
        public double? NoOfDay { get; set; }
        public double? AdjustDay { get; set; }
        public double? DayBalance { get; set; }
        public string? Remark { get; set; }

    }

    public class EmployeeAnnualLeaveHistorySearchCommand
    {
        public bool IncludeDeleted = false;
        public bool DeletedOnly = false;

        /// <summary>
        /// EmployeeGuid and LeaveDate are non-nullable, so a search command that never sets them
        /// carries their type defaults rather than null.
        /// </summary>
        public Guid EmployeeGuid { get; set; }
        public DateTime LeaveDate { get; set; }
        public double? NoOfDay { get; set; }
        public double? AdjustDay { get; set; }
        public double? DayBalance { get; set; }
        public string? Remark { get; set; }

        public bool ActiveOnly = true;

    }
    public class EmployeeAnnualLeaveHistoryUpdateRequest
    {
        public Guid EmployeeGuid { get; set; }
        public DateTime LeaveDate { get; set; }
        public double? NoOfDay { get; set; }
        public double? AdjustDay { get; set; }
        public double? DayBalance { get; set; }
        public string? Remark { get; set; }
    }
}
