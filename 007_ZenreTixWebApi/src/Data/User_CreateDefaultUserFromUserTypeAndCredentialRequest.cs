/*
 * Request combining a user type and a contact id with a credential's type, value and display
 * value, given as separate strings.
 */
namespace ZenreTix.WebApi.Data;

public class User_CreateDefaultUserFromUserTypeAndCredentialRequest
{
    public UserType UserType { get; set; }

    public int ContactId { get; set; }

    public string CredentialType { get; set; }

    public string CredentialValue { get; set; }

    public string CredentialDisplayValue { get; set; }
}
