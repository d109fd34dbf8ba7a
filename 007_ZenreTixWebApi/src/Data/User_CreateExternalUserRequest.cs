/*
 * Request for an external user: person id, user name, password, role id and active flag.
 */
namespace ZenreTix.WebApi.Data;

public class User_CreateExternalUserRequest
{
    public int PersonId { get; set; }

    public string UserName { get; set; }

    public string Password { get; set; }

    public int RoleId { get; set; }

    public bool IsActive { get; set; }
}
