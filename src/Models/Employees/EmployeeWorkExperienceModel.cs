/*
 * One past job of an employee: dates, service years, title, company, country, description, reason
 * for leaving, display order and remarks, plus an attached file with its upload time.
 */
using BlueSky.Service.Models.Media;

namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee work experience model
    /// </summary>
    public class EmployeeWorkExperienceModel
    {
        public int Id { get; set; }
        public Guid EmployeeGuid { get; set; }
        /// <summary>
        /// The dates are kept as text, not DateTime, and nothing here checks that the start comes
        /// before the end.
        /// </summary>
        public string? DateRangeStart { get; set; }
        public string? DateRangeEnd { get; set; }
        public double? ServiceYear { get; set; }
        public string? JobTitle { get; set; }
        public string? CompanyName { get; set; }
        public string? CountryCode { get; set; }
        public string? JobDescription { get; set; }
        public string? ReasonOfLeave { get; set; }
        public int? DisplayOrder { get; set; }
        public string? Remarks { get; set; }
        public Guid? FileGuid { get; set; }
        public DateTime? FileUploadTimeUtc { get; set; }
        /// <summary>
        /// A plain int next to the nullable pictureModel, so an id can be set with no model
        /// attached.
        /// </summary>
        public int PictureId { get; set; }
        public PictureModel? pictureModel { get; set; }
    }
}
