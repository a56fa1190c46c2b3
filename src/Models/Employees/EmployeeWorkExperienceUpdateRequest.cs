/*
 * Input for updating a work experience record. It has the model's fields without Id and
 * pictureModel.
 */
namespace SecuritySystem.Api.Models.Employees
{ 
    /// <summary>
    /// Employee work experience update request
    /// </summary>
    public class EmployeeWorkExperienceUpdateRequest 
    {
        public Guid EmployeeGuid { get; set; }
        /// <summary>
        /// Text members here carry no nullable annotation, unlike the same members on the model.
        /// </summary>
        public string DateRangeStart { get; set; }
        public string DateRangeEnd { get; set; }
        public double? ServiceYear { get; set; }
        public string JobTitle { get; set; }
        public string CompanyName { get; set; }
        public string CountryCode { get; set; }
        public string JobDescription { get; set; }
        public string ReasonOfLeave { get; set; }
        public int? DisplayOrder { get; set; }
        public string Remarks { get; set; }
        public Guid? FileGuid { get; set; }
        public DateTime? FileUploadTimeUtc { get; set; }
        /// <summary>
        /// Only the picture id travels in the request.
        /// </summary>
        public int PictureId { get; set; }
    }
}
