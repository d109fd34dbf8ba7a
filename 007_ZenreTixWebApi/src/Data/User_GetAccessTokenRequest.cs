/*
 * Request carrying an app token string and the IncludeCsSession flag.
 */
namespace ZenreTix.WebApi.Data;

public class User_GetAccessTokenRequest
{
	public string AppToken { get; set; }

	public bool IncludeCsSession { get; set; }
}
