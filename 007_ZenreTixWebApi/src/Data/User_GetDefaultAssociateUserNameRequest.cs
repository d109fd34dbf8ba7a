/*
 * Request payload wrapping a single User object.
 */
namespace ZenreTix.WebApi.Data;

public class User_GetDefaultAssociateUserNameRequest
{
    public User User { get; set; }
}
