/*
 * Describes one visitor registration: visitor identity and phone, entry time and date held
 * separately, and a work location with its id, name and district.
 */
namespace SecuritySystem.Api.Models.VisitorRegistration
{
    public class VisitorRegistrationModel
    {
        public int Id { get; set; }


        public string VisitorId { get; set; }

        public string VisitorName { get; set; }

        public string? VisitorPhone { get; set; }

        public TimeSpan EntryTime { get; set; }

        public DateTime EntryDate { get; set; }

        public Guid WorkLocationGuid { get; set; }
        public string? LocationId { get; set; }

        public string LocationName { get; set; }

        public string District { get; set; }
    }
}
