
/*
 * Links an employee to an account in an Imsystem, with a mapped mobile and email. The same six
 * members appear in a model, a search command with deleted and active flags, and an update
 * request.
 */
namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeImModel
    {
        public int id { get; set; }
        public System.Guid EmployeeGuid { get; set; }
        /// <summary>
        /// All four text members are nullable, so an entry may hold only some of the account
        /// details.
        /// </summary>
        public string? Imsystem { get; set; }
        public string? AccountId { get; set; }
        public string? MappedMobile { get; set; }
        public string? MappedEmail { get; set; }

    }
    public class EmployeeImSearchCommand
    {
        public bool IncludeDeleted = false;
        public bool DeletedOnly = false;

        public int id { get; set; }
        public System.Guid EmployeeGuid { get; set; }
        public string? Imsystem { get; set; }
        public string? AccountId { get; set; }
        public string? MappedMobile { get; set; }
        public string? MappedEmail { get; set; }

        public bool ActiveOnly = true;
    }
    public class EmployeeImUpdateRequest
    {
        public int id { get; set; }
        public System.Guid EmployeeGuid { get; set; }
        public string? Imsystem { get; set; }
        public string? AccountId { get; set; }
        public string? MappedMobile { get; set; }
        public string? MappedEmail { get; set; }
    }
}
