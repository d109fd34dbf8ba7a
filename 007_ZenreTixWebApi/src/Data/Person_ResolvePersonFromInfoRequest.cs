/*
 * Request body with a contact id, a person name and arrays of phone numbers and emails from which
 * a person is resolved.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_ResolvePersonFromInfoRequest
    {
        public int ContactId { get; set; }
        public string PersonName { get; set; }
        public string[] PhoneNumbers { get; set; }
        public string[] Emails { get; set; }
    }
}
