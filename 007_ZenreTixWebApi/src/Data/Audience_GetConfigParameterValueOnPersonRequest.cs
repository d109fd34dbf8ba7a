/*
 * Parameter name and person id for looking up a config parameter value.
 */
namespace ZenreTix.WebApi.Data
{
	public class Audience_GetConfigParameterValueOnPersonRequest
	{
		public string ParameterName { get; set; }

		public int PersonId { get; set; }
	}
}
