/*
 * Request pairing a user id with a credential type name string.
 */
namespace ZenreTix.WebApi.Data;

public class User_DeleteCredentialRequest
{
    public int UserId { get; set; }
    public string CredentialType { get; set; }
}
