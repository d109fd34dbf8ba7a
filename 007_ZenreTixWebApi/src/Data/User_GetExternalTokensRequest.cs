/*
 * Request payload holding only a key string.
 */
namespace ZenreTix.WebApi.Data;

public class User_GetExternalTokensRequest
{
	public string Key { get; set; }
}
