using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ZenreTix.WebApi
{
	public static class RegisterWebApi
	{
		/// <summary>Converters for the web API's JSON: enums travel by name.</summary>
		public static JsonConverter[] GetConverters()
		{
			return new JsonConverter[] { new StringEnumConverter() };
		}
	}
}
