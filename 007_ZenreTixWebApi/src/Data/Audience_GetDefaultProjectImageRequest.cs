/*
 * Names the layout whose default project image is being requested.
 */
namespace ZenreTix.WebApi.Data
{
	public class Audience_GetDefaultProjectImageRequest
	{
		public string LayoutName { get; set; }
	}
}
