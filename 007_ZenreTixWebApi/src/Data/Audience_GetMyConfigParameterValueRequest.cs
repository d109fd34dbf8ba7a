/*
 * Carries only the name of the config parameter whose value is wanted.
 */
namespace ZenreTix.WebApi.Data
{
	public class Audience_GetMyConfigParameterValueRequest
	{
		public string ParameterName { get; set; }
	}
}
