/*
 * Array of PrefDescIds whose description lines are to be deleted.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_DeletePrefDescLinesByPrefDescIdsRequest
	{
		public int[] PrefDescIds { get; set; }
	}
}
