/*
 * Carrier subtype grouping a provider name with access and refresh token strings.
 */
namespace ZenreTix.WebApi.Data;

[Serializable]
public class TokenManagementInfo : Carrier
{
	public virtual string Provider { get; set; }

	public virtual string AccessToken { get; set; }

	public virtual string RefreshToken { get; set; }
}
