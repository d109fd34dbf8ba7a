/*
 * Empty request body; fetching all preferences takes no parameters.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_GetAllRequest
	{
	}
}
