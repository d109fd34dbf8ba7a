/*
 * Request body naming, by id, the contact whose address is wanted.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Contact_GetAddressRequest
    {
        public int ContactId { get; set; }
    }
}
