/*
 * Asks for the available archive columns by provider name and context.
 */
namespace ZenreTix.WebApi.Data
{
	public class Archive_GetAvailableColumnsRequest
	{
		public string ProviderName { get; set; }

		public string Context { get; set; }
	}
}
