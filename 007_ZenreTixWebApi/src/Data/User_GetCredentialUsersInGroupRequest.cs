/*
 * Request pairing a credential type string with a group name.
 */
namespace ZenreTix.WebApi.Data;

public class User_GetCredentialUsersInGroupRequest
{
    public string Type { get; set; }
    public string GroupName { get; set; }
}
