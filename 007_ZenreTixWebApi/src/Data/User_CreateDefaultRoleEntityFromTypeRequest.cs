/*
 * Request payload carrying one RoleType value for the default role.
 */
namespace ZenreTix.WebApi.Data;

public class User_CreateDefaultRoleEntityFromTypeRequest
{
    public RoleType Type { get; set; }
}
