/*
 * Same fields as the plain password check: associate id, type, person id and password.
 */
namespace ZenreTix.WebApi.Data;

public class User_IsPasswordValidWithReasonRequest
{
    public int AssociateId { get; set; }

    public UserType Type { get; set; }

    public int PersonId { get; set; }

    public string Password { get; set; }
}
