/*
 * Request body naming, by id, the person whose image is wanted.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_GetPersonImageRequest
    {
        public int PersonId { get; set; }

    }
}
