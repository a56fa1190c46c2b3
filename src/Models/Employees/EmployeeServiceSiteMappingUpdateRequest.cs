namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee service site mapping update request
    /// </summary>
    public  class EmployeeServiceSiteMappingUpdateRequest
    {
        /// <summary>
        /// Represent GUID
        /// </summary>
        public Guid guid { get; set; }
        /// <summary>
        /// EmployeeGuid, like guid, is non-nullable and holds Guid.Empty when omitted from the
        /// request.
        /// </summary>
        public Guid EmployeeGuid { get; set; }
        public string SiteCode { get; set; }
        public string SiteAreaCode { get; set; }
        public string PostPointCode { get; set; }
    }
}
