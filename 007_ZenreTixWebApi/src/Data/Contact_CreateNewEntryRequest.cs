/*
 * Request body wrapping a single duplicate entry to be created as a contact.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Contact_CreateNewEntryRequest
    {
        public DuplicateEntry Duplicate { get; set; }
    }
}
