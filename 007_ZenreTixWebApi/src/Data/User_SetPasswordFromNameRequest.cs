/*
 * Request pairing an associate name with a password string.
 */
namespace ZenreTix.WebApi.Data;

public class User_SetPasswordFromNameRequest
{
	public string AssociateName { get; set; }

	public string Password { get; set; }
}
