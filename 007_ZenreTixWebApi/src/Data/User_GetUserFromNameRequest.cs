/*
 * Request payload holding only a user name string.
 */
namespace ZenreTix.WebApi.Data;

public class User_GetUserFromNameRequest
{
	public string UserName { get; set; }
}
