/*
 * Request pairing an associate id with a credential type string.
 */
namespace ZenreTix.WebApi.Data;

public class User_GetUntrustedCredentialsForAssociateRequest
{
    public int AssociateId { get; set; }
    public string Type { get; set; }
}
