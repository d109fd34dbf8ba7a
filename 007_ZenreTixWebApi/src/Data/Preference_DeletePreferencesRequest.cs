/*
 * Array of integer Ids of the preferences to delete.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_DeletePreferencesRequest
	{
		public int[] Ids { get; set; }
	}
}
