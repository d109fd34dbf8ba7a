/*
 * Request payload pairing the old password with the new password.
 */
namespace ZenreTix.WebApi.Data;

public class User_ChangeOwnPasswordRequest
{
	public string OldPassword { get; set; }

	public string NewPassword { get; set; }
}
