using System.ComponentModel.DataAnnotations;

namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// The list starts empty so a response with no approvals serializes as an empty array.
    /// </summary>
    public class EmployeePositionChangeApprovalListModel
    {
        public EmployeePositionChangeApprovalListModel()
        {
            positionChangeApproval = new List<EmployeePositionChangeApprovalModel>();
        }

        public IList<EmployeePositionChangeApprovalModel> positionChangeApproval { get; set; }
    }

    public partial class EmployeePositionChangeApprovalModel
    {
        /// <summary>
        /// ApprovalGuid is non-nullable, so a missing value becomes Guid.Empty rather than null.
        /// </summary>
        public Guid ApprovalGuid { get; set; }
        public string ApplicationCode { get; set; }
        public Guid? EmployeeGuid { get; set; }
        public string? PromteType { get; set; }
        public DateTime? ApplicationDate { get; set; }
        public Guid? ApplicationMan { get; set; }
        public string? OriginDepartmentCode { get; set; }
        public string? OriginPositionCode { get; set; }
        public string? NewDepartmentCode { get; set; }
        public string? NewPositionCode { get; set; }
        /// <summary>
        /// Salaries are stored as double, so values pass through binary floating point rather than
        /// an exact decimal.
        /// </summary>
        public double? OriginBaseSalary { get; set; }
        public double? NewBaseSalary { get; set; }
        public Guid? ApproveMan { get; set; }
        public DateTime? ApproveTime { get; set; }
        public DateTime? EffectiveDate { get; set; }
        public string? Comments { get; set; }
        public short? Status { get; set; }
    }

    public partial class EmployeePositionChangeApprovalUpdateRequest
    {
        public Guid ApprovalGuid { get; set; }
        public string ApplicationCode { get; set; }
        public Guid? EmployeeGuid { get; set; }
        public string? PromteType { get; set; }
        public DateTime? ApplicationDate { get; set; }
        public Guid? ApplicationMan { get; set; }
        public string? OriginDepartmentCode { get; set; }
        public string? OriginPositionCode { get; set; }
        public string? NewDepartmentCode { get; set; }
        public string? NewPositionCode { get; set; }
        public double? OriginBaseSalary { get; set; }
        public double? NewBaseSalary { get; set; }
        public Guid? ApproveMan { get; set; }
        public DateTime? ApproveTime { get; set; }
        public DateTime? EffectiveDate { get; set; }
        public string? Comments { get; set; }
        /// <summary>
        /// Status here is a public field with initialiser 0, not a property like in the read model,
        /// so property-only binders and serializers may ignore it and it stays 0.
        /// </summary>
        public short? Status = 0;
    }

    public partial class EmployeePositionChangeApprovalSearchCommand
    {
        /// <summary>
        /// Gets or Sets ApprovalGuid
        /// </summary>
        public Guid ApprovalGuid { get; set; }

        /// <summary>
        /// Gets or Sets ApplicationCode
        /// </summary>
        public string ApplicationCode { get; set; }

        /// <summary>
        /// Gets or Sets EmployeeGuid
        /// </summary>
        public Guid? EmployeeGuid { get; set; }

        /// <summary>
        /// Gets or Sets PromteType
        /// </summary>
        public string PromteType { get; set; }

        /// <summary>
        /// Gets or Sets ApplicationDate
        /// </summary>
        public DateTime? ApplicationDate { get; set; }

        /// <summary>
        /// Gets or Sets ApplicationMan
        /// </summary>
        public Guid? ApplicationMan { get; set; }

        /// <summary>
        /// Gets or Sets OriginDepartmentCode
        /// </summary>
        public string OriginDepartmentCode { get; set; }

        /// <summary>
        /// Gets or Sets OriginPositionCode
        /// </summary>
        public string OriginPositionCode { get; set; }

        /// <summary>
        /// Gets or Sets NewDepartmentCode
        /// </summary>
        public string NewDepartmentCode { get; set; }

        /// <summary>
        /// Gets or Sets NewPositionCode
        /// </summary>
        public string NewPositionCode { get; set; }

        /// <summary>
        /// Gets or Sets OriginBaseSalary
        /// </summary>
        public double? OriginBaseSalary { get; set; }

        /// <summary>
        /// Gets or Sets NewBaseSalary
        /// </summary>
        public double? NewBaseSalary { get; set; }

        /// <summary>
        /// Gets or Sets ApproveMan
        /// </summary>
        public Guid? ApproveMan { get; set; }

        /// <summary>
        /// Gets or Sets ApproveTime
        /// </summary>
        public DateTime? ApproveTime { get; set; }

        /// <summary>
        /// Gets or Sets EffectiveDate
        /// </summary>
        public DateTime? EffectiveDate { get; set; }

        /// <summary>
        /// Gets or Sets Comments
        /// </summary>
        public string Comments { get; set; }

        /// <summary>
        /// Gets or Sets Status
        /// </summary>
        public short? Status { get; set; }
        /// <summary>
        /// The three flags are fields, not properties, so they bind only where the binder or
        /// serializer handles fields.
        /// </summary>
        public bool IncludeDeleted;

        public bool DeletedOnly;

        /// <summary>
        /// Defaults to true, restricting an unset search to active approvals.
        /// </summary>
        public bool ActiveOnly = true;
    }
}
