/*
 * Same fields as the plain user name check request, in the same order.
 */
namespace ZenreTix.WebApi.Data;

public class User_IsUserNameValidWithReasonRequest
{
    public int AssociateId { get; set; }

    public UserType Type { get; set; }

    public int PersonId { get; set; }

    public string UserName { get; set; }
}
