/*
 * Names the layout whose default person image is being requested.
 */
namespace ZenreTix.WebApi.Data
{
	public class Audience_GetDefaultPersonImageRequest
	{
		public string LayoutName { get; set; }
	}
}
