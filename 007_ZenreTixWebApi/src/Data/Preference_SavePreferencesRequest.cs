/*
 * Wraps an array of Preferences that are to be saved.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_SavePreferencesRequest
	{
		public Preference[] Preferences { get; set; }
	}
}
