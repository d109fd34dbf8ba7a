/*
 * Request payload holding only a redirect URI string.
 */
namespace ZenreTix.WebApi.Data;

public class User_GetOrRegisterAccessGatewayInfoRequest
{
	public string RedirectUri { get; set; }
}
