/*
 * Describes a service site keyed by a string site code. The client, address, coordinate and active
 * fields are nullable, so each can be absent instead of reading zero or false.
 */
using System;

namespace SecuritySystem.Api.Models.Employees
{
    public class ServiceSiteMasterModel
    {
        public string SiteCode { get; set; }
        public string SiteName { get; set; }
        public string SiteType { get; set; }
        public Guid? ClientGuid { get; set; }
        public string ContactNo { get; set; }
        public int? AddressId { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public bool? Active { get; set; }
    }
}
