/*
 * Request naming the role id to delete and a replacing role id.
 */
namespace ZenreTix.WebApi.Data;

public class User_DeleteRoleRequest
{
    public int RoleIdToDelete { get; set; }
    public int ReplacingRoleId { get; set; }
}
