/*
 * Input shape for updating a post point. It has the same seven fields as the post point model,
 * with nullable position and active values.
 */
namespace SecuritySystem.Api.Models.Employees
{
    public class ServiceSitePostPointUpdateRequest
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
