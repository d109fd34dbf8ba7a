/*
 * Names the layout whose logo image is being requested here.
 */
namespace ZenreTix.WebApi.Data
{
	public class Audience_GetLogoImageRequest
	{
		public string LayoutName { get; set; }
	}
}
