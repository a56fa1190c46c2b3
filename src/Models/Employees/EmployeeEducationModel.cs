/*
 * Describes an employee's education entry as a model, a search command and an update request with
 * matching members. An entry holds a date range, school, country, field of study, an attached file
 * and a picture. The search command adds deleted and active flags as fields and, like the other
 * two types, carries a full PictureModel as well as its PictureId.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using BlueSky.Service.Models.Media;
namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeEducationModel
    {


        public int id { get; set; }
        public Guid EmployeeGuid { get; set; }
        /// <summary>
        /// Range start and end are strings, not dates, so nothing here checks their format or that
        /// start comes before end.
        /// </summary>
        public string? DateRangeStart { get; set; }
        public string? DateRangeEnd { get; set; }
        public string? EducationLevelCode { get; set; }
        public string? SchoolName { get; set; }
        public string? CountryCode { get; set; }
        public string? FieldofStudy { get; set; }
        public string? AddtionalNotes { get; set; }
        public int? DisplayOrder { get; set; }
        public string? Remarks { get; set; }
        /// <summary>
        /// FileGuid and FileUploadDate are both nullable and set independently; no member here
        /// keeps them in step.
        /// </summary>
        public Guid? FileGuid { get; set; }
        public DateTime? FileUploadDate { get; set; }

        /// <summary>
        /// PictureId is a plain int, so an entry without a picture holds 0 rather than null.
        /// </summary>
        public int PictureId { get; set; }

        /// <summary>
        /// null! starts pictureModel as null despite its non-nullable type; readers should not
        /// assume it is populated.
        /// </summary>
        public PictureModel pictureModel { get; set; } = null!;
    }

    public class EmployeeEducationSearchCommand
    {
        public bool IncludeDeleted = false;
        public bool DeletedOnly = false;

        public int id { get; set; }
        public Guid EmployeeGuid { get; set; }
        public string? DateRangeStart { get; set; }
        public string? DateRangeEnd { get; set; }
        public string? EducationLevelCode { get; set; }
        public string? SchoolName { get; set; }
        public string? CountryCode { get; set; }
        public string? FieldofStudy { get; set; }
        public string? AddtionalNotes { get; set; }
        public int? DisplayOrder { get; set; }
        public string? Remarks { get; set; }
        public Guid? FileGuid { get; set; }
        public DateTime? FileUploadDate { get; set; }

        public int PictureId { get; set; }

        public PictureModel pictureModel { get; set; } = null!;

        public bool ActiveOnly = true;

    }
    public class EmployeeEducationUpdateRequestModel
    {
        public int id { get; set; }
        public Guid EmployeeGuid { get; set; }
        public string? DateRangeStart { get; set; }
        public string? DateRangeEnd { get; set; }
        public string? EducationLevelCode { get; set; }
        public string? SchoolName { get; set; }
        public string? CountryCode { get; set; }
        public string? FieldofStudy { get; set; }
        public string? AddtionalNotes { get; set; }
        public int? DisplayOrder { get; set; }
        public string? Remarks { get; set; }
        public Guid? FileGuid { get; set; }
        public DateTime? FileUploadDate { get; set; }

        public int PictureId { get; set; }

        public PictureModel pictureModel { get; set; } = null!;
    }
}
