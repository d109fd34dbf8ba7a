/*
 * Request body naming the single email address that bounced.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_AddBounceRequest
    {
        public string EmailAddress { get; set; }
    }
}
