using System.Net.Http;

namespace ZenreTix.WebApi.IdentityModel
{
	/// <summary>What TokenHandlerBase makes for one online environment and hands on to its subclasses.</summary>
	public class ConfigurationManager
	{
		public ConfigurationManager(HttpClient client, WebApi.Data.OnlineEnvironment environment)
		{
		}
	}
}
