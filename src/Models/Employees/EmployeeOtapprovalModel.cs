using System.ComponentModel.DataAnnotations;

namespace SecuritySystem.Api.Models.Employees
{

    /// <summary>
    /// Starts with an empty list so a response with no approvals holds an empty collection instead
    /// of null.
    /// </summary>
    public class EmployeeOverTimeApprovalListModel
    {
        public EmployeeOverTimeApprovalListModel()
        {
            overTimeApproval = new List<EmployeeOverTimeApprovalModel>();
        }

        public IList<EmployeeOverTimeApprovalModel> overTimeApproval { get; set; }
    }

    public partial class EmployeeOverTimeApprovalModel
    {
        /// <summary>
        /// OtapplyCode is the only non-nullable reference member and is never initialised here, so
        /// a new instance holds null in it despite the type.
        /// </summary>
        public string OtapplyCode { get; set; }
        public DateTime? ApplicationDate { get; set; }
        public Guid? ApplyingManGuid { get; set; }
        public Guid? ApprovalManGuid { get; set; }
        public string? ApplyReason { get; set; }
        public DateTime? ApprovalTime { get; set; }
        public short? Status { get; set; }
        public string? Comment { get; set; }
        public DateTime? UpdateTime { get; set; }
        public string? UpdateMan { get; set; }
        public string? UpdateZone { get; set; }
    }

    public partial class EmployeeOverTimeApprovalUpdateRequest
    {
        public string OtapplyCode { get; set; }
        public DateTime? ApplicationDate { get; set; }
        public Guid? ApplyingManGuid { get; set; }
        public Guid? ApprovalManGuid { get; set; }
        public string? ApplyReason { get; set; }
        public DateTime? ApprovalTime { get; set; }
        public short? Status { get; set; }
        public string? Comment { get; set; }
        public DateTime? UpdateTime { get; set; }
        public string? UpdateMan { get; set; }
        public string? UpdateZone { get; set; }
    }

    public partial class EmployeeOverTimeApprovalSearchCommand
    {
        /// <summary>
        /// Gets or Sets OtapplyCode
        /// </summary>
        public string OtapplyCode { get; set; }

        /// <summary>
        /// Gets or Sets ApplicationDate
        /// </summary>
        public DateTime? ApplicationDate { get; set; }

        /// <summary>
        /// Gets or Sets ApplyingManGuid
        /// </summary>
        public Guid? ApplyingManGuid { get; set; }

        /// <summary>
        /// Gets or Sets ApprovalManGuid
        /// </summary>
        public Guid? ApprovalManGuid { get; set; }

        /// <summary>
        /// Gets or Sets ApplyReason
        /// </summary>
        public string ApplyReason { get; set; }

        /// <summary>
        /// Gets or Sets ApprovalTime
        /// </summary>
        public DateTime? ApprovalTime { get; set; }

        /// <summary>
        /// Gets or Sets Status
        /// </summary>
        public short? Status { get; set; }

        /// <summary>
        /// Gets or Sets Comment
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Gets or Sets UpdateTime
        /// </summary>
        public DateTime? UpdateTime { get; set; }

        /// <summary>
        /// Gets or Sets UpdateMan
        /// </summary>
        public string UpdateMan { get; set; }

        /// <summary>
        /// Gets or Sets UpdateZone
        /// </summary>
        public string UpdateZone { get; set; }

        /// <summary>
        /// Public fields, not properties: binders and serializers that only see properties skip
        /// them and they keep their defaults.
        /// </summary>
        public bool IncludeDeleted;

        public bool DeletedOnly;

        /// <summary>
        /// Defaults to true, so a blank search returns active approvals only.
        /// </summary>
        public bool ActiveOnly = true;
    }
}
