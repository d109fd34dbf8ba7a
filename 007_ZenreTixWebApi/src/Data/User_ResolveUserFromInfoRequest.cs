/*
 * Request combining a contact id, person name, phone and email arrays, user type and a Credential,
 * all used for resolving a user.
 */
namespace ZenreTix.WebApi.Data;

public class User_ResolveUserFromInfoRequest
{
    public int ContactId { get; set; }

    public string PersonName { get; set; }

    public string[] PhoneNumbers { get; set; }

    public string[] Emails { get; set; }

    public UserType UserType { get; set; }

    public Credential Credential { get; set; }
}
