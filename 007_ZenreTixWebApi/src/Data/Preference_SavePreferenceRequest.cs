/*
 * Wraps the single Preference that is to be saved.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_SavePreferenceRequest
	{
		public Preference Preference { get; set; }
	}
}
