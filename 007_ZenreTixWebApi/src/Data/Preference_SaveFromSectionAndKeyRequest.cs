/*
 * Section and key plus the PreferenceDescription to save for that pair.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_SaveFromSectionAndKeyRequest
	{
		public string Section { get; set; }

		public string Key { get; set; }

		public PreferenceDescription PreferenceDescription { get; set; }
	}
}
