/*
 * Defines position data by department and position code: a read model, a list wrapper, an update
 * request and a search command. The read model keeps all three strings non-nullable, the search
 * command makes all three nullable, and the update request keeps PositionCode as its only
 * non-nullable field.
 */
using System.ComponentModel.DataAnnotations;

namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeePositionListModel
    {
        public EmployeePositionListModel()
        {
            Position = new List<EmployeePositionModel>();
        }

        public IList<EmployeePositionModel> Position { get; set; }
    }

    public partial class EmployeePositionModel
    {
        public string DeparmentCode { get; set; }
        public string PositionCode { get; set; }
        public string PositionName { get; set; }
    }

    public partial class EmployeePositionUpdateRequestModel
    {
        public string? DeparmentCode { get; set; }
        public string PositionCode { get; set; }
        public string? PositionName { get; set; }
    }

    public partial class EmployeePositionSearchCommand
    {
        /// <summary>
        /// Gets or Sets DeparmentCode
        /// </summary>
        public string? DeparmentCode { get; set; }

        /// <summary>
        /// Gets or Sets PositionCode
        /// </summary>
        public string? PositionCode { get; set; }

        /// <summary>
        /// Gets or Sets PositionName
        /// </summary>
        public string? PositionName { get; set; }

        /// <summary>
        /// IncludeDeleted and DeletedOnly start false and ActiveOnly starts true when a search
        /// command is created.
        /// </summary>
        public bool IncludeDeleted;

        public bool DeletedOnly;

        public bool ActiveOnly = true;
    }

}
