/*
 * Carries the editable fields of a visitor registration, keyed by Id. It gives the location only
 * by WorkLocationGuid, without the location id, name or district that VisitorRegistrationModel
 * shows.
 */
using BlueSky.Core;
using System.ComponentModel.DataAnnotations;

namespace SecuritySystem.Api.Models.VisitorRegistration
{
    public class VisitorRegistrationUpdateRequestModel
    {
        public int Id { get; set; }


        public string VisitorId { get; set; }

        public string VisitorName { get; set; }

        public string? VisitorPhone { get; set; }

        public TimeSpan EntryTime { get; set; }
        public DateTime EntryDate { get; set; }

        public Guid WorkLocationGuid { get; set; }
    }
}
