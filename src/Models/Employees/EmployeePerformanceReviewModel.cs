/*
 * Carries one performance review: text ratings for job knowledge, work quality, attendance and
 * client rating, plus the supervisor, comments and a picture reference. The review is keyed by id
 * and tied to an employee through EmployeeGuid.
 */
#nullable disable
using System;
using BlueSky.Service.Models.Media;

namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeePerformanceReviewModel
    {
        public int id { get; set; }
        public Guid EmployeeGuid { get; set; }
        public DateTime? ReviewDate { get; set; }
        public string JobKnowledge { get; set; }
        public string WorkQuality { get; set; }
        public string Attendance { get; set; }
        public string ClientRating { get; set; }
        public string Supervisor { get; set; }
        public string Comments { get; set; }
        /// <summary>
        /// PictureId is a plain int, so it reads 0 when not given, and pictureModel stays null
        /// unless it is set.
        /// </summary>
        public int PictureId { get; set; }
        public PictureModel pictureModel { get; set; }
    }
}
