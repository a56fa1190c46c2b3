/*
 * Search criteria for service sites. They repeat the site model's nullable fields and add three
 * status flags.
 */
namespace SecuritySystem.Api.Models.Employees
{
    using System;

    public class ServiceSiteMasterSearchCommand
    {
        public string SiteCode { get; set;}
        public string SiteName { get; set;}
        public string SiteType { get; set;}
        public Guid? ClientGuid { get; set;}
        public string ContactNo { get; set;}
        public int? AddressId { get; set;}
        public double? Latitude { get; set;}
        public double? Longitude { get; set;}
        public bool? Active { get; set;}
        /// <summary>
        /// The nullable Active property and the plain ActiveOnly field sit side by side. ActiveOnly
        /// reads true unless it is set otherwise.
        /// </summary>
        public bool ActiveOnly = true;
        public bool IncludeDeleted = false;
        public bool DeletedOnly = false;
    }
}
