/*
 * Carries one contact person's details, with an integer id and a link to a work location by its
 * GUID.
 */
using System;

namespace SecuritySystem.Api.Models.Employees
{
    public class ContactPersonModel
    {
        public int ContactPersonId { get; set; }

        public Guid WorkLocationGuid { get; set; }

        public string Name { get; set; }

        public string PhoneNumber { get; set; }

        public string EmailAccount { get; set; }

        public string Description { get; set; }
    }
}
