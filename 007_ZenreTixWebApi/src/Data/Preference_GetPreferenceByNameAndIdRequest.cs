/*
 * Looks up a preference by section, key and level for a given owner id.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_GetPreferenceByNameAndIdRequest
	{
		public string PrefSection { get; set; }

		public string PrefKey { get; set; }

		public PreferenceLevel PrefLevel { get; set; }

		public int OwnerId { get; set; }
	}
}
