/*
 * Layout name plus raw image bytes for its logo image.
 */
namespace ZenreTix.WebApi.Data
{
	public class Audience_SetLogoImageRequest
	{
		public string LayoutName { get; set; }

		public byte[] Image { get; set; }
	}
}
