/*
 * Layout name plus raw image bytes for its default country flag.
 */
namespace ZenreTix.WebApi.Data
{
	public class Audience_SetDefaultCountryFlagRequest
	{
		public string LayoutName { get; set; }

		public byte[] Image { get; set; }
	}
}
