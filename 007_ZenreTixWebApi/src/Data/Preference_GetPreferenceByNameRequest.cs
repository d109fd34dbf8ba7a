/*
 * Looks up a preference by section, key and preference level.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_GetPreferenceByNameRequest
	{
		public string PrefSection { get; set; }

		public string PrefKey { get; set; }

		public PreferenceLevel PrefLevel { get; set; }
	}
}
