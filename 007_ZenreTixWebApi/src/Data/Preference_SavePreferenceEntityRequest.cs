/*
 * One preference to save, plus a RemoveLowerLevels flag.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_SavePreferenceEntityRequest
	{
		public Preference Preference { get; set; }

		public bool RemoveLowerLevels { get; set; }
	}
}
