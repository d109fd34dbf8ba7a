/*
 * Request payload holding only an associate name string.
 */
namespace ZenreTix.WebApi.Data;

public class User_GenerateNewPasswordForExternalUserRequest
{
    public string AssociateName { get; set; }
}
