/*
 * Request body carrying a person id and the raw image bytes to store.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_SetPersonImageRequest
    {
        public int PersonId { get; set; }

        public byte[] Image { get; set; }
    }
}
