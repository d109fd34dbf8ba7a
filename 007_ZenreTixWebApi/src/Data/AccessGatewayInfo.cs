/*
 * Carrier subtype holding a client id and redirect URI string pair.
 */
namespace ZenreTix.WebApi.Data;

[Serializable]
public class AccessGatewayInfo : Carrier
{
	public virtual string ClientId { get; set; }
	public virtual string RedirectUri { get; set; }
}
