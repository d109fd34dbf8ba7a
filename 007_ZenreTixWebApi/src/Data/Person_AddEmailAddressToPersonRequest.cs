/*
 * Request body adding an email address to a person, optionally making it the primary address.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_AddEmailAddressToPersonRequest
    {
        public int PersonId { get; set; }
        public string EmailAddress { get; set; }
        public bool SetAsPrimaryEmail { get; set; }
    }
}
