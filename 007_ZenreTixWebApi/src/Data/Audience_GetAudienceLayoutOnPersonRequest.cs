/*
 * Request carrying only the person id whose audience layout is wanted.
 */
namespace ZenreTix.WebApi.Data
{
	public class Audience_GetAudienceLayoutOnPersonRequest
	{
		public int PersonId { get; set; }
	}
}
