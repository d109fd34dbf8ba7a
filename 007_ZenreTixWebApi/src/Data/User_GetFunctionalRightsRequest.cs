/*
 * Request payload holding a single role id integer.
 */
namespace ZenreTix.WebApi.Data;

public class User_GetFunctionalRightsRequest
{
    public int RoleId { get; set; }
}
