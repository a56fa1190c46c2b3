using BlueSky.Service.Models.Media;
using System.ComponentModel.DataAnnotations;

namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// The list is created empty in the constructor so rewardPenalty is never null.
    /// </summary>
    public class EmployeeRewardPenaltyListModel
    {
        public EmployeeRewardPenaltyListModel()
        {
            rewardPenalty = new List<EmployeeRewardPenaltyModel>();
        }

        public IList<EmployeeRewardPenaltyModel> rewardPenalty { get; set; }
    }

    public partial class EmployeeRewardPenaltyModel
    {
        public int id { get; set; }
        public Guid EmployeeGuid { get; set; }
        public DateTime? EffectiveDate { get; set; }
        public string? RpType { get; set; }
        public string? Reason { get; set; }
        public Guid? Supervisor { get; set; }
        /// <summary>
        /// Reward and penalty are separate nullable doubles, so one record can hold either, both or
        /// neither amount.
        /// </summary>
        public double? RewardAmount { get; set; }
        public double? PenaltyAmount { get; set; }
        public string? SupervisorAssessment { get; set; }
        public int PictureId { get; set; }
        public Guid? FileGuid { get; set; }
        public DateTime? FileUploadTime { get; set; }
        /// <summary>
        /// Set to null! for the compiler only; it stays null until a picture model is assigned.
        /// </summary>
        public PictureModel pictureModel { get; set; } = null!;
    }

    public partial class EmployeeRewardPenaltyUpdateRequest
    {
        public int id { get; set; }
        public Guid EmployeeGuid { get; set; }
        public DateTime? EffectiveDate { get; set; }
        public string? RpType { get; set; }
        public string? Reason { get; set; }
        public Guid? Supervisor { get; set; }
        public double? RewardAmount { get; set; }
        public double? PenaltyAmount { get; set; }
        public string? SupervisorAssessment { get; set; }
        public int PictureId { get; set; }
        public Guid? FileGuid { get; set; }
        public DateTime? FileUploadTime { get; set; }
    }

    public partial class EmployeeRewardPenaltySearchCommand
    {
        /// <summary>
        /// IncludeDeleted and DeletedOnly are fields, not properties, so property-only binding
        /// leaves them false.
        /// </summary>
        public bool IncludeDeleted;

        public bool DeletedOnly;

        /// <summary>
        /// Gets or Sets ID
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Gets or Sets EmployeeGuid
        /// </summary>
        public Guid EmployeeGuid { get; set; }

        /// <summary>
        /// Gets or Sets EffectiveDate
        /// </summary>
        public DateTime? EffectiveDate { get; set; }

        /// <summary>
        /// Gets or Sets RpType
        /// </summary>
        public string RpType { get; set; }

        /// <summary>
        /// Gets or Sets Reason
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// Gets or Sets Supervisor
        /// </summary>
        public Guid? Supervisor { get; set; }

        /// <summary>
        /// Gets or Sets RewardAmount
        /// </summary>
        public double? RewardAmount { get; set; }

        /// <summary>
        /// Gets or Sets PenaltyAmount
        /// </summary>
        public double? PenaltyAmount { get; set; }

        /// <summary>
        /// Gets or Sets SupervisorAssessment
        /// </summary>
        public string SupervisorAssessment { get; set; }

        /// <summary>
        /// Gets or Sets FileGuid
        /// </summary>
        public Guid? FileGuid { get; set; }

        /// <summary>
        /// Gets or Sets FileUploadTime
        /// </summary>
        public DateTime? FileUploadTime { get; set; }

        /// <summary>
        /// ActiveOnly defaults to true, so a plain search returns active reward and penalty rows
        /// only.
        /// </summary>
        public bool ActiveOnly = true;
    }
}
