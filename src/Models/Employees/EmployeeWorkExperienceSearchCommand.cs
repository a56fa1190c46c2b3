/*
 * Search criteria for work experience, with every model field except pictureModel, plus the active
 * and deleted flags.
 */
namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee work experience search command
    /// </summary>
    public class EmployeeWorkExperienceSearchCommand
    {
        /// <summary>
        /// Id, EmployeeGuid and PictureId are plain value types that always hold a value; the rest
        /// of the filter fields are nullable.
        /// </summary>
        public int Id { get; set; }
        public Guid EmployeeGuid { get; set; }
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
        public int PictureId { get; set; }
        /// <summary>
        /// Public fields: a new command looks at active records only and leaves deleted ones out.
        /// </summary>
        public bool ActiveOnly = true;
        public bool IncludeDeleted;
        public bool DeletedOnly;
    }
}
