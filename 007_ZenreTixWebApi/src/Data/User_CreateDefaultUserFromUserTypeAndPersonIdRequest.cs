/*
 * Request pairing a UserType with an integer person id.
 */
namespace ZenreTix.WebApi.Data;

public class User_CreateDefaultUserFromUserTypeAndPersonIdRequest
{
    public UserType UserType { get; set; }

    public int PersonId { get; set; }
}
