/*
 * Array of PreferenceDescriptionLine values to save together.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_SavePreferenceDescriptionLinesRequest
	{
		public PreferenceDescriptionLine[] PreferenceDescriptionLines { get; set; }
	}
}
