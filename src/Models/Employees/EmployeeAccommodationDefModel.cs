
/*
 * Three shapes of one accommodation definition: a plain model, a search command that adds deleted
 * and active flags, and an update request with the same nine values. Each type repeats the same
 * members, so a new column must be added to all three before it can travel through both search and
 * update.
 */
namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeAccommodationDefModel
    {
        /// <summary>
        /// null! leaves these codes null at construction despite their non-nullable type, so a
        /// caller that never sets them gets null.
        /// </summary>
        public string AccommodationCode { get; set; } = null!;
        public int? AddressId { get; set; }
        public short? Capacity { get; set; }
        public short? OccupiedNum { get; set; }
        public string Class { get; set; } = null!;
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public string? Remarks { get; set; }
        public short? Status { get; set; }
    }

    public class EmployeeAccommodationDefSearchCommand
    {
        /// <summary>
        /// The three flags are public fields, not properties, with defaults false, false and true
        /// (ActiveOnly below).
        /// </summary>
        public bool IncludeDeleted = false;
        public bool DeletedOnly = false;

        public string AccommodationCode { get; set; } = null!;
        public int? AddressId { get; set; }
        public short? Capacity { get; set; }
        public short? OccupiedNum { get; set; }
        public string Class { get; set; } = null!;
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public string? Remarks { get; set; }
        public short? Status { get; set; }

        public bool ActiveOnly = true;

    }

    public class EmployeeAccommodationDefUpdateRequest
    {
        public string AccommodationCode { get; set; } = null!;
        public int? AddressId { get; set; }
        public short? Capacity { get; set; }
        public short? OccupiedNum { get; set; }
        public string Class { get; set; } = null!;
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public string? Remarks { get; set; }
        public short? Status { get; set; }
    }
}
