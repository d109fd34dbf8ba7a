/*
 * Request with an associate id, user name, password, active flag, role id and an
 * ExternalUserInfoModification value.
 */
namespace ZenreTix.WebApi.Data;

public class User_SetExternalUserInfoRequest
{
    public int AssociateId { get; set; }

    public string UserName { get; set; }

    public string Password { get; set; }

    public bool IsActive { get; set; }

    public int RoleId { get; set; }

    public ExternalUserInfoModification ExternalUserInfoModification { get; set; }
}
