/*
 * Search criteria for post points. They repeat the post point model's fields and add the
 * ActiveOnly, IncludeDeleted and DeletedOnly fields, which default to true, false and false.
 */
namespace SecuritySystem.Api.Models.Employees
{
    public class ServiceSitePostPointSearchCommand
    {
        public string SiteCode { get; set; }
        public string SiteAreaCode { get; set; }
        public string PostPointCode { get; set; }
        public string PostPointName { get; set; }
        public int? PosX { get; set; }
        public int? PosY { get; set; }
        public bool? Active { get; set; }
        public bool ActiveOnly = true;
        public bool IncludeDeleted = false;
        public bool DeletedOnly = false;
    }
}
