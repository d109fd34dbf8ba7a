/*
 * Carries one layout name whose config parameters are to be listed.
 */
namespace ZenreTix.WebApi.Data
{
	public class Audience_GetConfigParametersByLayoutNameRequest
	{
		public string LayoutName { get; set; }
	}
}
