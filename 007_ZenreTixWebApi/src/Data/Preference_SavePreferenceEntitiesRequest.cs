/*
 * Preferences to save, plus a RemoveLowerLevels flag passed with them.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_SavePreferenceEntitiesRequest
	{
		public Preference[] Preferences { get; set; }

		public bool RemoveLowerLevels { get; set; }
	}
}
