/*
 * Request body removing a person's consent for a purpose given as text.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_RemoveConsentRequest
    {
        public int PersonId { get; set; }
        public string Purpose { get; set; }

    }
}
