/*
 * Request pairing a user name string with a User object.
 */
namespace ZenreTix.WebApi.Data;

public class User_SaveUserFromNameRequest
{
	public string UserName { get; set; }

	public User User { get; set; }
}
