/*
 * Request payload holding only a redirect URI string.
 */
namespace ZenreTix.WebApi.Data;

public class User_RegisterWithAccessGatewayRequest
{
	public string RedirectUri { get; set; }
}
