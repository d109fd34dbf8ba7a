/*
 * Request payload carrying one RoleType value.
 */
namespace ZenreTix.WebApi.Data;

public class User_GetAllFunctionalRightsRequest
{
    public RoleType RoleType { get; set; }
}
