/*
 * Describes one post point, identified by site, area and post point codes. It has optional integer
 * X and Y positions and an optional active flag.
 */
namespace SecuritySystem.Api.Models.Employees
{
    public class ServiceSitePostPointModel
    {
        public string SiteCode { get; set; }
        public string SiteAreaCode { get; set; }
        public string PostPointCode { get; set; }
        public string PostPointName { get; set; }
        public int? PosX { get; set; }
        public int? PosY { get; set; }
        public bool? Active { get; set; }
    }
}
