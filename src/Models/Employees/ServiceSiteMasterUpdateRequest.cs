/*
 * Input shape for updating a service site. It holds the same nine fields as the site model, and
 * its nullable members let a value be left absent.
 */
namespace SecuritySystem.Api.Models.Employees
{
    using System;
    public class ServiceSiteMasterUpdateRequest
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
