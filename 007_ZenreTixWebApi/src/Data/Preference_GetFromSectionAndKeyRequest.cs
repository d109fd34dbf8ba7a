/*
 * Section and key identifying the preference entry to fetch.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_GetFromSectionAndKeyRequest
	{
		public string Section { get; set; }

		public string Key { get; set; }
	}
}
