/*
 * Request giving an associate id, a credential type and the public value to remove.
 */
namespace ZenreTix.WebApi.Data;

public class User_RemoveUntrustedCredentialsForAssociateRequest
{
    public int AssociateId { get; set; }
    public string Type { get; set; }

    public string PublicValue { get; set; }
}
