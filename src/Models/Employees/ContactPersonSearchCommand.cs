/*
 * Search criteria for contact persons. They mirror the contact person model's fields and add three
 * status flags.
 */
namespace SecuritySystem.Api.Models.Employees
{
    using System;

    public class ContactPersonSearchCommand
    {
        public int ContactPersonId { get; set; }

        public Guid WorkLocationGuid { get; set; }

        public string Name { get; set; }

        public string PhoneNumber { get; set; }

        public string EmailAccount { get; set; }

        public string Description { get; set; }
        /// <summary>
        /// These are public fields, not properties. If a caller leaves them unset, they read true,
        /// false and false.
        /// </summary>
        public bool ActiveOnly = true;
        public bool IncludeDeleted = false;
        public bool DeletedOnly = false;
    }
}
