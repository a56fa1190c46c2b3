/*
 * Search criteria covering every training field except PictureId and the picture model, plus the
 * three state flags.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee training search command
    /// </summary>
    public class EmployeeTrainingSearchCommand
    {
        /// <summary>
        /// id and EmployeeGuid are non-nullable, while all the other filter fields are nullable.
        /// </summary>
        public int id { get; set; }
        public Guid EmployeeGuid { get; set; }
        public DateTime? TrainingDate { get; set; }
        public string? CourseCode { get; set; }
        public string? CourseName { get; set; }
        public string? TrainingType { get; set; }
        public double? Cpt { get; set; }
        public double? Score { get; set; }
        public double? FullScore { get; set; }
        public string? Status { get; set; }
        public double? AttandanceRate { get; set; }
        public string? Remarks { get; set; }
        public Guid? FileGuid { get; set; }
        public DateTime? FileUploadDate { get; set; }
        /// <summary>
        /// Public fields: new commands search active records only and leave deleted ones out.
        /// </summary>
        public bool ActiveOnly = true;
        public bool IncludeDeleted;
        public bool DeletedOnly;
    }
}
