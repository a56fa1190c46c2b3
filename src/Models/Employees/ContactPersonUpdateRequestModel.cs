/*
 * Input shape for updating a contact person. It has the same six fields as the contact person
 * model and no status flags.
 */
namespace SecuritySystem.Api.Models.Employees
{
    using System;
    public class ContactPersonUpdateRequestModel
    {
        public int ContactPersonId { get; set; }

        public Guid WorkLocationGuid { get; set; }

        public string Name { get; set; }

        public string PhoneNumber { get; set; }

        public string EmailAccount { get; set; }

        public string Description { get; set; }

    }
}
