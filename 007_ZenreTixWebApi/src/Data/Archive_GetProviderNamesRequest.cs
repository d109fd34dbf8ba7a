/*
 * Empty request body: asking for provider names takes no parameters.
 */
namespace ZenreTix.WebApi.Data
{
	public class Archive_GetProviderNamesRequest
	{
	}
}
