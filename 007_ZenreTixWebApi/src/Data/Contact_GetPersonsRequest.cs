/*
 * Request body naming, by id, the contact whose persons are wanted.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Contact_GetPersonsRequest
    {
        public int ContactId { get; set; }
    }
}
