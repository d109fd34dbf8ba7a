/*
 * Request payload holding only a credential type string.
 */
namespace ZenreTix.WebApi.Data;

public class User_GetUntrustedCredentialsRequest
{
	public string Type { get; set; }
}
