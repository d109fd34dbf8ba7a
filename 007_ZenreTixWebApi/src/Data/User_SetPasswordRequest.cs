/*
 * Request pairing an associate id with a password string.
 */
namespace ZenreTix.WebApi.Data;

public class User_SetPasswordRequest
{
	public int AssociateId { get; set; }

	public string Password { get; set; }
}
