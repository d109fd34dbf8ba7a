/*
 * Names a layout and the config parameter to delete from it.
 */
namespace ZenreTix.WebApi.Data
{
	public class Audience_DeleteConfigParameterRequest
	{
		public string LayoutName { get; set; }

		public string ParameterName { get; set; }
	}
}
