using System.Net.Http;

namespace ZenreTix.WebApi.IdentityModel
{
	/// <summary>Holds what a token handler reads its configuration with, for one online environment.</summary>
	public class ConfigurationManager
	{
		public ConfigurationManager(HttpClient client, WebApi.Data.OnlineEnvironment environment)
		{
			Client = client;
			Environment = environment;
		}

		public HttpClient Client { get; }

		public WebApi.Data.OnlineEnvironment Environment { get; }
	}
}
