/*
 * Search criteria for property and equipment. They repeat the item model's fields and add three
 * status flags.
 */
namespace SecuritySystem.Api.Models.Employees
{
    using System;
    public class PropertyAndEquipmentSearchCommand
    {
        public int PropertyId { get; set; }
        public Guid WorkLocationGuid { get; set; }
        public string Name { get; set; }
        public decimal Amount { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// These are plain public fields with defaults. Unless a caller changes them, they read
        /// true, false and false.
        /// </summary>
        public bool ActiveOnly = true;
        public bool IncludeDeleted = false;
        public bool DeletedOnly = false;
    }
}
