/*
 * Request payload holding a single person id integer.
 */
namespace ZenreTix.WebApi.Data;

public class User_GetUserFromPersonIdRequest
{
	public int PersonId { get; set; }
}
