/*
 * Request carrying only the name of the audience layout to fetch.
 */
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
	public class Audience_GetAudienceLayoutByNameRequest
	{
		public string LayoutName { get; set; }
	}
}
