/*
 * Request payload holding a single EjUserId integer.
 */
namespace ZenreTix.WebApi.Data;

public class User_GetUserFromEjUserIdRequest
{
	public int EjUserId { get; set; }
}
