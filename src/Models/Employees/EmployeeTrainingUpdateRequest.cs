/*
 * Input for updating a training record. It has the model's fields minus its id and picture model.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee training update request
    /// </summary>
    public class EmployeeTrainingUpdateRequest
    {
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
        /// Only the picture's int id is sent; the PictureModel itself stays on the read model.
        /// </summary>
        public int PictureId { get; set; }
    }
}
