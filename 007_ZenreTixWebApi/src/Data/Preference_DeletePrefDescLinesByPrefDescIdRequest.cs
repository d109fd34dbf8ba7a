/*
 * One PrefDescId whose description lines are to be deleted.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_DeletePrefDescLinesByPrefDescIdRequest
	{
		public int PrefDescId { get; set; }
	}
}
