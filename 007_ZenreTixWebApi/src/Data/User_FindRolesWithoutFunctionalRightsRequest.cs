/*
 * Request payload holding an array of functional right names to exclude.
 */
namespace ZenreTix.WebApi.Data;

public class User_FindRolesWithoutFunctionalRightsRequest
{
    public string[] FunctionalRightNames { get; set; }
}
