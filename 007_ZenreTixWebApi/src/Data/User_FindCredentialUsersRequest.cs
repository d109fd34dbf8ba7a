/*
 * Request pairing a credential type string with a search string.
 */
namespace ZenreTix.WebApi.Data;

public class User_FindCredentialUsersRequest
{
    public string Type { get; set; }
    public string SearchString { get; set; }
}
