/*
 * Request carrying an associate id, user type, person id and candidate password.
 */
namespace ZenreTix.WebApi.Data;

public class User_IsPasswordValidRequest
{
    public int AssociateId { get; set; }

    public UserType Type { get; set; }

    public int PersonId { get; set; }

    public string Password { get; set; }
}
