/*
 * Carries one person id whose config parameters are to be listed.
 */
namespace ZenreTix.WebApi.Data
{
	public class Audience_GetConfigParametersOnPersonRequest
	{
		public int PersonId { get; set; }
	}
}
