/*
 * Request payload carrying only the UserType for a default user.
 */
namespace ZenreTix.WebApi.Data;

public class User_CreateDefaultUserFromUserTypeRequest
{
    public UserType UserType { get; set; }
}
