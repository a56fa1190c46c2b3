/*
 * Defines employee license and certificate data: a read model with an attached picture, a list
 * wrapper for many of them, an update request with the same fields minus the picture object, a
 * separate document record keyed by its own int id, and a search command of optional filters. The
 * model and the update request both carry PictureId and FileGuid, while only the model holds the
 * PictureModel itself.
 */
using BlueSky.Service.Models.Media;
using System.ComponentModel.DataAnnotations;

namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeLicenseCertificateListModel
    {
        public EmployeeLicenseCertificateListModel()
        {
            // Starts as an empty list so the wrapper is usable before any certificate is added.
            LicenseCertificate = new List<EmployeeLicenseCertificateModel>();
        }

        public IList<EmployeeLicenseCertificateModel> LicenseCertificate { get; set; }
    }

    public class EmployeeLicenseCertificateModel
    {
        public int Id { get; set; }
        public Guid EmployeeGuid { get; set; }
        public string? CertType { get; set; }
        public string? CertName { get; set; }
        public string? CountryCode { get; set; }
        public DateTime? IssueDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string? IssueOrganization { get; set; }
        public string? Remarks { get; set; }
        public Guid? FileGuid { get; set; }
        public DateTime? FileUploadTimeUtc { get; set; }
        public int PictureId { get; set; }
        /// <summary>
        /// null! only silences the compiler's nullable warning; the property still holds null until
        /// something assigns it.
        /// </summary>
        public PictureModel pictureModel { get; set; } = null!;
    }

    public class EmployeeLicenseCertificateDocumentModel
    {
        /// <summary>
        /// [Key] marks this int as the property that identifies a document record.
        /// </summary>
        [Key]
        public int EmployeeLicenseCertificateDocumentId { get; set; }
        public Guid EmployeeLicenseCertificateGuid { get; set; }
        public string DocumentPath { get; set; }
    }

    public class EmployeeLicenseCertificateUpdateRequest
    {
        public int Id { get; set; }
        public Guid EmployeeGuid { get; set; }
        public string? CertType { get; set; }
        public string? CertName { get; set; }
        public string? CountryCode { get; set; }
        public DateTime? IssueDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string? IssueOrganization { get; set; }
        public string? Remarks { get; set; }
        public Guid? FileGuid { get; set; }
        public DateTime? FileUploadTimeUtc { get; set; }
        public int PictureId { get; set; }
    }

    public class EmployeeLicenseCertificateSearchCommand
    {
        public string? CertType { get; set; }
        public string? CertName { get; set; }
        public string? CountryCode { get; set; }
        public DateTime? IssueDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string? IssueOrganization { get; set; }
        public string? Remarks { get; set; }
        public Guid? FileGuid { get; set; }
        public DateTime? FileUploadTimeUtc { get; set; }
        /// <summary>
        /// EmployeeGuid is the only non-nullable filter here, so a command without it holds
        /// Guid.Empty rather than null.
        /// </summary>
        public Guid EmployeeGuid { get; set; }
        public bool IncludeDeleted;
        public bool DeletedOnly;
        public bool ActiveOnly = true;
    }
}
