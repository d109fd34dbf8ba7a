/*
 * Identifies a config parameter by its name and a person id.
 */
namespace ZenreTix.WebApi.Data
{
	public class Audience_GetConfigParameterOnPersonRequest
	{
		public string ParameterName { get; set; }

		public int PersonId { get; set; }
	}
}
