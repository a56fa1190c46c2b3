/*
 * Input shape for updating a property or equipment item. Its six fields match the item model one
 * for one.
 */
namespace SecuritySystem.Api.Models.Employees
{   
    using System;
    public class PropertyAndEquipmentUpdateRequest
    {
        public int PropertyId { get; set; }
        public Guid WorkLocationGuid { get; set; }
        public string Name { get; set; }
        public decimal Amount { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
    }
}
