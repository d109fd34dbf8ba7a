/*
 * Request giving an associate id, a credential type and an UntrustedCredentials object.
 */
namespace ZenreTix.WebApi.Data;

public class User_SaveUntrustedCredentialsForAssociateRequest
{
    public int AssociateId { get; set; }
    public string Type { get; set; }
    public UntrustedCredentials Credentials { get; set; }
}
