/*
 * Request body carrying the temporary key string to be checked.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_CheckTemporaryKeyRequest
    {
        public string TemporaryKey { get; set; }
    }
}
