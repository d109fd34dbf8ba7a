/*
 * Request body naming, by id, the contact to fetch together with its persons.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Contact_GetContactWithPersonsRequest
    {
        public int ContactId { get; set; }
    }
}
