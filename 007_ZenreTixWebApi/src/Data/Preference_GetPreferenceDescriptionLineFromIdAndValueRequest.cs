/*
 * A description id plus a pref value selecting one description line.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_GetPreferenceDescriptionLineFromIdAndValueRequest
	{
		public int PrefDescId { get; set; }

		public string PrefValue { get; set; }
	}
}
