/*
 * Request payload carrying one RoleType value for the roles call.
 */
namespace ZenreTix.WebApi.Data;

public class User_GetAllRolesRequest
{
    public RoleType RoleType { get; set; }
}
