/*
 * Request payload holding only an associate name string.
 */
namespace ZenreTix.WebApi.Data;

public class User_SetGeneratedPasswordFromNameRequest
{
    public string AssociateName { get; set; }
}
