/*
 * Request carrying an associate id, user type, person id and candidate user name.
 */
namespace ZenreTix.WebApi.Data;

public class User_GetValidUserNameRequest
{
    public int AssociateId { get; set; }

    public UserType Type { get; set; }

    public int PersonId { get; set; }

    public string UserName { get; set; }
}
