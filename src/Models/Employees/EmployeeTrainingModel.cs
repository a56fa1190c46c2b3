/*
 * One training record for an employee: course details, scores, attendance, status and remarks,
 * plus a link to an uploaded file and a picture.
 */
using BlueSky.Service.Models.Media;

namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee training model
    /// </summary>
    public class EmployeeTrainingModel
    {
        public int id { get; set; }
        public Guid EmployeeGuid { get; set; }
        public DateTime? TrainingDate { get; set; }
        public string? CourseCode { get; set; }
        public string? CourseName { get; set; }
        public string? TrainingType { get; set; }
        public double? Cpt { get; set; }
        public double? Score { get; set; }
        /// <summary>
        /// Score and FullScore are separate nullable doubles; nothing here relates one to the other
        /// or limits their range.
        /// </summary>
        public double? FullScore { get; set; }
        public string? Status { get; set; }
        public double? AttandanceRate { get; set; }
        public string? Remarks { get; set; }
        public Guid? FileGuid { get; set; }
        public DateTime? FileUploadDate { get; set; }
        /// <summary>
        /// A plain int next to the nullable pictureModel, so a record can have a PictureId with no
        /// picture model attached.
        /// </summary>
        public int PictureId { get; set; }
        public PictureModel? pictureModel { get; set; }
    }
}
