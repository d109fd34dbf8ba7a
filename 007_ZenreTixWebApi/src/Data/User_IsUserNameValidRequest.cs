/*
 * Request carrying an associate id, user type, person id and the user name to check.
 */
namespace ZenreTix.WebApi.Data;

public class User_IsUserNameValidRequest
{
    public int AssociateId { get; set; }

    public UserType Type { get; set; }

    public int PersonId { get; set; }

    public string UserName { get; set; }
}
