/*
 * Request payload holding a single contact id integer.
 */
namespace ZenreTix.WebApi.Data;

public class User_AddOwnerContactRequest
{
    public int ContactId { get; set; }
}
