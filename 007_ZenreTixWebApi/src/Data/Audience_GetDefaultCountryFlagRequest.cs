/*
 * Names the layout whose default country flag image is requested.
 */
namespace ZenreTix.WebApi.Data
{
	public class Audience_GetDefaultCountryFlagRequest
	{
		public string LayoutName { get; set; }
	}
}
