/*
 * Request body naming, by id, the person whose address is wanted.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_GetAddressRequest
    {
        public int PersonId { get; set; }
    }
}
