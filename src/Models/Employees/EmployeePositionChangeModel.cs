using System.ComponentModel.DataAnnotations;

namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Constructor gives positionChange an empty list so the collection is never null.
    /// </summary>
    public class EmployeePositionChangeListModel
    {
        public EmployeePositionChangeListModel()
        {
            positionChange = new List<EmployeePositionChangeModel>();
        }

        public IList<EmployeePositionChangeModel> positionChange { get; set; }
    }

    public partial class EmployeePositionChangeModel
    {
        public int id { get; set; }
        public Guid EmployeeGuid { get; set; }
        public string? PositionChangeType { get; set; }
        public string? DepartmentCode { get; set; }
        public string? PositionCode { get; set; }
        public DateTime? EffectiveDate { get; set; }
        /// <summary>
        /// ApprovalGuid is nullable, so a position change can exist without a linked approval
        /// record.
        /// </summary>
        public Guid? ApprovalGuid { get; set; }
        public string? Remarks { get; set; }
        public Guid? FileGuid { get; set; }
        public DateTime? FileUploadTime { get; set; }
        public int PictureId { get; set; }
        /// <summary>
        /// Assigned null! only to satisfy nullable analysis; the reference is null until a picture
        /// model is set.
        /// </summary>
        public BlueSky.Service.Models.Media.PictureModel pictureModel { get; set; } = null!;
    }

    public partial class EmployeePositionChangeUpdateRequest
    {
        /// <summary>
        /// Matches the read model minus pictureModel; the picture is referenced only by PictureId.
        /// </summary>
        public int id { get; set; }
        public Guid EmployeeGuid { get; set; }
        public string? PositionChangeType { get; set; }
        public string? DepartmentCode { get; set; }
        public string? PositionCode { get; set; }
        public DateTime? EffectiveDate { get; set; }
        public Guid? ApprovalGuid { get; set; }
        public string? Remarks { get; set; }
        public Guid? FileGuid { get; set; }
        public DateTime? FileUploadTime { get; set; }
        public int PictureId { get; set; }
    }

    public partial class EmployeePositionChangeSearchCommand
    {
        /// <summary>
        /// IncludeDeleted and DeletedOnly sit before the properties but are still fields, not
        /// properties, so property-only binding skips them.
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
        /// Gets or Sets PositionChangeType
        /// </summary>
        public string PositionChangeType { get; set; }

        /// <summary>
        /// Gets or Sets DepartmentCode
        /// </summary>
        public string DepartmentCode { get; set; }

        /// <summary>
        /// Gets or Sets PositionCode
        /// </summary>
        public string PositionCode { get; set; }

        /// <summary>
        /// Gets or Sets EffectiveDate
        /// </summary>
        public DateTime? EffectiveDate { get; set; }

        /// <summary>
        /// Gets or Sets ApprovalGuid
        /// </summary>
        public Guid? ApprovalGuid { get; set; }

        /// <summary>
        /// Gets or Sets Remarks
        /// </summary>
        public string Remarks { get; set; }

        /// <summary>
        /// Gets or Sets FileGuid
        /// </summary>
        public Guid? FileGuid { get; set; }

        /// <summary>
        /// Gets or Sets FileUploadTime
        /// </summary>
        public DateTime? FileUploadTime { get; set; }

        /// <summary>
        /// ActiveOnly defaults to true, so an unconfigured search sees active position changes
        /// only.
        /// </summary>
        public bool ActiveOnly = true;
    }

}
