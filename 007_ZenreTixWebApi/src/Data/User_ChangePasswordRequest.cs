/*
 * Request identifying an associate by id, with old and new passwords.
 */
namespace ZenreTix.WebApi.Data;

public class User_ChangePasswordRequest
{
    public int AssociateId { get; set; }

    public string OldPassword { get; set; }

    public string NewPassword { get; set; }
}
