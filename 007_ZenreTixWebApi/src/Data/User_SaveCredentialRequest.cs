/*
 * Request pairing a user id with the Credential object to save.
 */
namespace ZenreTix.WebApi.Data;

public class User_SaveCredentialRequest
{
    public int UserId { get; set; }

    public Credential Credential { get; set; }
}
