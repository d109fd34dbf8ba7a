/*
 * Asks for the available archive entities by provider name and context.
 */
namespace ZenreTix.WebApi.Data
{
	public class Archive_GetAvailableEntitiesRequest
	{
		public string ProviderName { get; set; }

		public string Context { get; set; }
	}
}
