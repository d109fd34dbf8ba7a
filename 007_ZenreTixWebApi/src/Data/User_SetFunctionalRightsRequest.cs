/*
 * Request pairing a role id with an array of functional right ids.
 */
namespace ZenreTix.WebApi.Data;

public class User_SetFunctionalRightsRequest
{
    public int RoleId { get; set; }
    public int[] FunctionalRightIds { get; set; }
}
