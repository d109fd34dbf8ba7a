/*
 * Request wrapping one TokenManagementInfo holding provider and token strings.
 */
namespace ZenreTix.WebApi.Data;

public class User_DecryptAndSaveExternalTokensRequest
{
	public TokenManagementInfo TokenManagementInfo { get; set; }
}
