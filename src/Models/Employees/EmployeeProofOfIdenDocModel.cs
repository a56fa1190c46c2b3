using BlueSky.Service.Models.Media;
using System.ComponentModel.DataAnnotations;

namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Constructor creates an empty proofdocs list so a response with no documents is never null.
    /// </summary>
    public class EmployeeProofOfIdentityDocListModel
    {
        public EmployeeProofOfIdentityDocListModel()
        {
            proofdocs = new List<EmployeeProofOfIdentityDocModel>();
        }

        public IList<EmployeeProofOfIdentityDocModel> proofdocs { get; set; }
    }

    public partial class EmployeeProofOfIdentityDocModel
    {
        public int Id { get; set; }
        public Guid EmployeeGuid { get; set; }
        public string? IddocNo { get; set; }
        public string? IddocType { get; set; }
        public string? IddocFileName { get; set; }
        public DateTime? IssueDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        /// <summary>
        /// IsDefault is nullable, so a document may be neither marked default nor non-default.
        /// </summary>
        public bool? IsDefault { get; set; }
        public Guid? FileGuid { get; set; }
        public DateTime? FileUploadTimeUtc { get; set; }
        public int PictureId { get; set; }
        /// <summary>
        /// null! only silences the nullable warning; the picture model is null until assigned.
        /// </summary>
        public PictureModel pictureModel { get; set; } = null!;
    }

    public partial class EmployeeProofOfIdentityDocUpdateRequest
    {
        public int Id { get; set; }
        public Guid EmployeeGuid { get; set; }
        public string? IddocNo { get; set; }
        public string? IddocType { get; set; }
        public string? IddocFileName { get; set; }
        public DateTime? IssueDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public bool? IsDefault { get; set; }
        public Guid? FileGuid { get; set; }
        public DateTime? FileUploadTimeUtc { get; set; }
        public int PictureId { get; set; }
    }

    public partial class EmployeeProofOfIdentityDocSearchCommand
    {
        /// <summary>
        /// These flags are public fields, so binders that only populate properties leave them
        /// false.
        /// </summary>
        public bool IncludeDeleted;

        public bool DeletedOnly;

        /// <summary>
        /// Gets or Sets id
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Gets or Sets EmployeeGuid
        /// </summary>
        public Guid EmployeeGuid { get; set; }

        /// <summary>
        /// Gets or Sets IddocNo
        /// </summary>
        public string? IddocNo { get; set; }

        /// <summary>
        /// Gets or Sets IddocType
        /// </summary>
        public string? IddocType { get; set; }

        /// <summary>
        /// Gets or Sets IddocFileName
        /// </summary>
        public string? IddocFileName { get; set; }

        /// <summary>
        /// Gets or Sets IssueDate
        /// </summary>
        public DateTime? IssueDate { get; set; }

        /// <summary>
        /// Gets or Sets ExpiryDate
        /// </summary>
        public DateTime? ExpiryDate { get; set; }

        /// <summary>
        /// Gets or Sets IsDefault
        /// </summary>
        public bool? IsDefault { get; set; }

        /// <summary>
        /// Gets or Sets FileGuid
        /// </summary>
        public Guid? FileGuid { get; set; }

        /// <summary>
        /// Gets or Sets FileUploadTimeUtc
        /// </summary>
        public DateTime? FileUploadTimeUtc { get; set; }

        /// <summary>
        /// Defaults to true, so a search with nothing set returns active documents only.
        /// </summary>
        public bool ActiveOnly = true;
    }
}
