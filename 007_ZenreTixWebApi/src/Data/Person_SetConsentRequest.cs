/*
 * Request body setting a person's consent, with purpose, source and legal base given as strings,
 * plus a comment.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_SetConsentRequest
    {
        public int PersonId { get; set; }

        public string Purpose { get; set; }
        public string Source { get; set; }
        public string LegalBase { get; set; }
        public string Comment { get; set; }

    }
}
