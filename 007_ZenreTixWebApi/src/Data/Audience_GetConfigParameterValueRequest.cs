/*
 * Layout name and parameter name for looking up a config parameter value.
 */
namespace ZenreTix.WebApi.Data
{
	public class Audience_GetConfigParameterValueRequest
	{
		public string LayoutName { get; set; }

		public string ParameterName { get; set; }
	}
}
