/*
 * Request body creating a default person on a contact from a credential's type, value and display
 * value.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_CreateDefaultFromCredentialRequest
    {
        public int ContactId { get; set; }
        public string CredentialType { get; set; }
        public string CredentialValue { get; set; }
        public string CredentialDisplayValue { get; set; }
    }
}
