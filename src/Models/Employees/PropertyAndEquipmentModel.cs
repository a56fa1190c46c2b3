/*
 * Describes one property or equipment item at a work location, with a decimal amount and a
 * free-text type string.
 */
using System;

namespace SecuritySystem.Api.Models.Employees
{
    public class PropertyAndEquipmentModel
    {
        public int PropertyId { get; set; }
        public Guid WorkLocationGuid { get; set; }
        public string Name { get; set; }
        public decimal Amount { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
    }
}
