/*
 * Pairs a layout name with the AudienceConfigParameter to save under it.
 */
namespace ZenreTix.WebApi.Data
{
	public class Audience_SaveConfigParameterRequest
	{
		public string LayoutName { get; set; }

		public AudienceConfigParameter ConfigParameter { get; set; }
	}
}
