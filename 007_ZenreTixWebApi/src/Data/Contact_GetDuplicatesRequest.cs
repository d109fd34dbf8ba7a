/*
 * Request body carrying the single name to check for duplicate contacts.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Contact_GetDuplicatesRequest
    {
        public string Name { get; set; }

    }
}
