/*
 * Request pairing a credential type with the public value to remove.
 */
namespace ZenreTix.WebApi.Data;

public class User_RemoveUntrustedCredentialsRequest
{
    public string Type { get; set; }

    public string PublicValue { get; set; }
}
