/*
 * Request pairing a type string with search text for the group lookup.
 */
namespace ZenreTix.WebApi.Data;

public class User_FindCredentialsGroupsRequest
{
    public string Type { get; set; }
    public string SearchString { get; set; }
}
