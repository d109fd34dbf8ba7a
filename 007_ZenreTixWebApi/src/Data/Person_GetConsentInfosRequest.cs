/*
 * Request body naming, by id, the person whose consent records are wanted.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_GetConsentInfosRequest
    {
        public int PersonId { get; set; }

    }
}
