/*
 * Request body naming, by id, the person whose phones are wanted.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_GetPhonesRequest
    {
        public int PersonId { get; set; }
    }
}
