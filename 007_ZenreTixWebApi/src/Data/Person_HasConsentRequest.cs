/*
 * Request body asking whether a person has consent for a purpose given as text.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_HasConsentRequest
    {
        public int PersonId { get; set; }
        public string Purpose { get; set; }
    }
}
