/*
 * Request pairing a User object with the target UserType value.
 */
namespace ZenreTix.WebApi.Data;

public class User_ChangeUserTypeRequest
{
    public User User { get; set; }

    public UserType UserType { get; set; }
}
