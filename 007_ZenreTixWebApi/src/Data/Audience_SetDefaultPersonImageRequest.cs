/*
 * Layout name plus raw image bytes for its default person image.
 */
namespace ZenreTix.WebApi.Data
{
	public class Audience_SetDefaultPersonImageRequest
	{
		public string LayoutName { get; set; }

		public byte[] Image { get; set; }
	}
}
