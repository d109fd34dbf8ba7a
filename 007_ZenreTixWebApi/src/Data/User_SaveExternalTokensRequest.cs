/*
 * Request wrapping one TokenManagementInfo that holds provider and token strings.
 */
namespace ZenreTix.WebApi.Data;

public class User_SaveExternalTokensRequest
{
	public TokenManagementInfo TokenManagementInfo { get; set; }
}
