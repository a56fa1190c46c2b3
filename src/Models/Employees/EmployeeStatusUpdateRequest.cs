namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee status update request
    /// </summary>
    public class EmployeeStatusUpdateRequest
    {
        /// <summary>
        /// Holds no StatusId, so the target status is not named here.
        /// </summary>
        public string StatusName { get; set; }

        public int? DisplayOrder { get; set; }
    }
}
