/*
 * Request naming an associate by name, with old and new passwords.
 */
namespace ZenreTix.WebApi.Data;

public class User_ChangePasswordFromNameRequest
{
    public string AssociateName { get; set; }

    public string OldPassword { get; set; }

    public string NewPassword { get; set; }
}
