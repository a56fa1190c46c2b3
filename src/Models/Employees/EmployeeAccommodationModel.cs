/*
 * Describes one employee's accommodation assignment three times: as a model, a search command and
 * an update request. Each carries the same id, employee key, accommodation code, room location and
 * three cost figures. The search command also has deleted-record and active-only flags, declared
 * as plain fields.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeAccommodationModel
    {

        public int id { get; set; }
        public System.Guid EmployeeGuid { get; set; }
        public string? AccommodationCode { get; set; }
        public string? Floor { get; set; }
        public string? RoomNo { get; set; }
        public string? BedNo { get; set; }
        /// <summary>
        /// Costs are nullable doubles, so an unset cost stays null instead of zero; OtherCostName
        /// labels the OtherCost amount.
        /// </summary>
        public double? RentalCost { get; set; }
        public double? MealCost { get; set; }
        public double? OtherCost { get; set; }
        public string? OtherCostName { get; set; }

    }

    public class EmployeeAccommodationSearchCommand
    {
        public bool IncludeDeleted = false;
        public bool DeletedOnly = false;

        /// <summary>
        /// id and EmployeeGuid are value types, so on a search command they are never null; if
        /// unset they hold their type defaults, unlike the nullable members below.
        /// </summary>
        public int id { get; set; }
        public System.Guid EmployeeGuid { get; set; }
        public string? AccommodationCode { get; set; }
        public string? Floor { get; set; }
        public string? RoomNo { get; set; }
        public string? BedNo { get; set; }
        public double? RentalCost { get; set; }
        public double? MealCost { get; set; }
        public double? OtherCost { get; set; }
        public string? OtherCostName { get; set; }

        public bool ActiveOnly = true;

    }
    public class EmployeeAccommodationUpdateRequest
    {
        public int id { get; set; }
        public System.Guid EmployeeGuid { get; set; }
        public string? AccommodationCode { get; set; }
        public string? Floor { get; set; }
        public string? RoomNo { get; set; }
        public string? BedNo { get; set; }
        public double? RentalCost { get; set; }
        public double? MealCost { get; set; }
        public double? OtherCost { get; set; }
        public string? OtherCostName { get; set; }
    }
}
