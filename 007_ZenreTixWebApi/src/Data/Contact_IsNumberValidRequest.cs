/*
 * Request body pairing a contact id with the number to validate for it.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Contact_IsNumberValidRequest
    {
        public int ContactId { get; set; }
        public string Number { get; set; }
    }
}
