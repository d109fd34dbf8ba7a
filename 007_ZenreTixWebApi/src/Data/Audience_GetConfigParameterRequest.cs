/*
 * Identifies a config parameter by layout name and parameter name.
 */
namespace ZenreTix.WebApi.Data
{
	public class Audience_GetConfigParameterRequest
	{
		public string LayoutName { get; set; }

		public string ParameterName { get; set; }
	}
}
