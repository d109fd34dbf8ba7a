/*
 * Carries the status text in a single string named XmlOrJson.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_UpdateNetServicesStatusRequest
	{
		public string XmlOrJson { get; set; }
	}
}
