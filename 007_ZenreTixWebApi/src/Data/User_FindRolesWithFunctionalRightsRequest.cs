/*
 * Request payload holding an array of functional right names.
 */
namespace ZenreTix.WebApi.Data;

public class User_FindRolesWithFunctionalRightsRequest
{
    public string[] FunctionalRightNames { get; set; }
}
