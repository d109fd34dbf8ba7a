/*
 * Request payload holding one functional right name string.
 */
namespace ZenreTix.WebApi.Data;

public class User_FindRolesWithFunctionalRightRequest
{
    public string FunctionalRightName { get; set; }
}
