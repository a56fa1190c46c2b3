using System.ComponentModel.DataAnnotations;

namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Constructor seeds an empty list so overTimeDetail is never null on a fresh instance.
    /// </summary>
    public class EmployeeOverTimeDetailListModel
    {
        public EmployeeOverTimeDetailListModel()
        {
            overTimeDetail = new List<EmployeeOverTimeDetailModel>();
        }

        public IList<EmployeeOverTimeDetailModel> overTimeDetail { get; set; }
    }

    public partial class EmployeeOverTimeDetailModel
    {
        /// <summary>
        /// A detail row links to its overtime application through OtapplyCode and to the employee
        /// through EmployeeGuid.
        /// </summary>
        public string OtapplyCode { get; set; }
        public Guid EmployeeGuid { get; set; }
        public string? SiteCode { get; set; }
        public string? SiteAreaCode { get; set; }
        /// <summary>
        /// PostPointCode is declared non-nullable while the site codes are nullable, yet nothing
        /// here initialises it.
        /// </summary>
        public string PostPointCode { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
    }

    public partial class EmployeeOverTimeDetailUpdateRequest
    {
        public string OtapplyCode { get; set; }
        public Guid EmployeeGuid { get; set; }
        public string? SiteCode { get; set; }
        public string? SiteAreaCode { get; set; }
        public string PostPointCode { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
    }

    public partial class EmployeeOverTimeDetailSearchCommand
    {
        /// <summary>
        /// Gets or Sets OtapplyCode
        /// </summary>
        public string OtapplyCode { get; set; }

        /// <summary>
        /// Gets or Sets EmployeeGuid
        /// </summary>
        public Guid EmployeeGuid { get; set; }

        /// <summary>
        /// Gets or Sets SiteCode
        /// </summary>
        public string SiteCode { get; set; }

        /// <summary>
        /// Gets or Sets SiteAreaCode
        /// </summary>
        public string SiteAreaCode { get; set; }

        /// <summary>
        /// Gets or Sets PostPointCode
        /// </summary>
        public string PostPointCode { get; set; }

        /// <summary>
        /// Gets or Sets StartTime
        /// </summary>
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// Gets or Sets EndTime
        /// </summary>
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// Filter flags are fields, so property-only binding leaves them at their defaults.
        /// </summary>
        public bool IncludeDeleted;

        public bool DeletedOnly;

        /// <summary>
        /// True by default, so unset searches see active details only.
        /// </summary>
        public bool ActiveOnly = true;
    }
}
