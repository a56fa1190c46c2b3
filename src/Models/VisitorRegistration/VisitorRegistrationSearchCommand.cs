/*
 * Filters for visitor registration searches come in two types: one includes the Id, and
 * VisitorRegistrationSearchAll has the same members without it. Both carry deleted and active
 * flags as fields, with defaults false, false and true.
 */
using BlueSky.Core;

namespace SecuritySystem.Api.Models.VisitorRegistration
{
    public class VisitorRegistrationSearchCommand
    {
        public bool IncludeDeleted = false;
        public bool DeletedOnly = false;

        public int Id { get; set; }

        public string VisitorId { get; set; }

        public string VisitorName { get; set; }

        public string? VisitorPhone { get; set; }

        /// <summary>
        /// EntryTime and EntryDate are non-nullable, so a command that never sets them holds
        /// TimeSpan.Zero and DateTime.MinValue rather than null.
        /// </summary>
        public TimeSpan EntryTime { get; set; }

        public DateTime EntryDate { get; set; }

        public Guid WorkLocationGuid { get; set; }
        public string? LocationId { get; set; }

        public string LocationName { get; set; }

        public string District { get; set; }


        public bool ActiveOnly = true;
    }
    /// <summary>
    /// Same filter as the command above but with no Id member, so it cannot target one registration
    /// by key.
    /// </summary>
    public class VisitorRegistrationSearchAll
    {

        public bool IncludeDeleted = false;
        public bool DeletedOnly = false;

        public string VisitorId { get; set; }

        public string VisitorName { get; set; }

        public string? VisitorPhone { get; set; }

        public TimeSpan EntryTime { get; set; }

        public DateTime EntryDate { get; set; }

        public Guid WorkLocationGuid { get; set; }

        public string? LocationId { get; set; }

        public string LocationName { get; set; }

        public string District { get; set; }

        public bool ActiveOnly = true;

    }
}
