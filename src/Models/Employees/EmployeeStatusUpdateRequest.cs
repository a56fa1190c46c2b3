namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Employee status update request
    /// </summary>
    public class EmployeeStatusUpdateRequest
    {
        /// <summary>
        /// The StatusId to create (the key is not generated); on update the route names the status.
        /// </summary>
        public int StatusId { get; set; }

        public string StatusName { get; set; }

        public int? DisplayOrder { get; set; }
    }
}
