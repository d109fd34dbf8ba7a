/*
 * Bounce request carrying the address, a Counts value, a numeric code and a text reason.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_AddBounceWithDetailsRequest
    {
        public string EmailAddress { get; set; }
        public int Counts { get; set; }
        public int Code { get; set; }
        public string Reason { get; set; }

    }
}
