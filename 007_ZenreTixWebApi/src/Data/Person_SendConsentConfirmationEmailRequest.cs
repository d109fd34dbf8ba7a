/*
 * Request body for a consent confirmation email, giving the person, recipient address, template
 * id, culture LCID and subject line.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_SendConsentConfirmationEmailRequest
    {
        public int PersonId { get; set; }
        public string EmailAddress { get; set; }
        public int EmailTemplateId { get; set; }
        public int CultureLcidId { get; set; }
        public string Subject { get; set; }

    }
}
