/*
 * Request pairing a credential type with an UntrustedCredentials object.
 */
namespace ZenreTix.WebApi.Data;

public class User_SaveUntrustedCredentialsRequest
{
    public string Type { get; set; }

    public UntrustedCredentials Credentials { get; set; }
}
