/*
 * Request body carrying a whole contact entity to be validated.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Contact_ValidateContactEntityRequest
    {
        public ContactEntity ContactEntity { get; set; }
    }
}
