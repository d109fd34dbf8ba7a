/*
 * Bounce request carrying the address together with a Counts value.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_AddBounceWithCountRequest
    {
        public string EmailAddress { get; set; }
        public int Counts { get; set; }
    }
}
