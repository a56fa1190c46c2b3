/*
 * Describes an employee's family contact as a model, a search command with deleted and active
 * flags, and an update request with the same members. A contact holds a name, mobile, telephone,
 * email, relationship and display order.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeFamilyContactModel
    {


        public int id { get; set; }

        public System.Guid EmployeeGuid { get; set; }
        public string? ContactName { get; set; }
        public string? Mobile { get; set; }
        public string? Tel { get; set; }
        public string? Email { get; set; }
        public string? Relationship { get; set; }
        /// <summary>
        /// DisplayOrder is a nullable 16-bit integer, so it ranges from -32768 to 32767, and an
        /// unset order stays null.
        /// </summary>
        public Int16? DisplayOrder { get; set; }
    }

    public class EmployeeFamilyContactSearchCommand
    {
        public bool IncludeDeleted = false;
        public bool DeletedOnly = false;

        /// <summary>
        /// id and EmployeeGuid cannot be null, so a search command that never sets them carries
        /// their type defaults.
        /// </summary>
        public int id { get; set; }
        public System.Guid EmployeeGuid { get; set; }
        public string? ContactName { get; set; }
        public string? Mobile { get; set; }
        public string? Tel { get; set; }
        public string? Email { get; set; }
        public string? Relationship { get; set; }
        public Int16? DisplayOrder { get; set; }

        public bool ActiveOnly = true;

    }
    public class EmployeeFamilyContactUpdateRequest
    {
        public int id { get; set; }
        public System.Guid EmployeeGuid { get; set; }
        public string? ContactName { get; set; }
        public string? Mobile { get; set; }
        public string? Tel { get; set; }
        public string? Email { get; set; }
        public string? Relationship { get; set; }
        public Int16? DisplayOrder { get; set; }
    }
}
