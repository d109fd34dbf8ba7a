/*
 * Layout name plus raw image bytes for its default project image.
 */
namespace ZenreTix.WebApi.Data
{
	public class Audience_SetDefaultProjectImageRequest
	{
		public string LayoutName { get; set; }

		public byte[] Image { get; set; }
	}
}
