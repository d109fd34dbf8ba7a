/*
 * Carries only the name of the config parameter to fetch.
 */
namespace ZenreTix.WebApi.Data
{
	public class Audience_GetMyConfigParameterRequest
	{
		public string ParameterName { get; set; }
	}
}
