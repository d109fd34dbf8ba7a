/*
 * Section and key identifying the preference entry to delete.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_DeleteFromSectionAndKeyRequest
	{
		public string Section { get; set; }

		public string Key { get; set; }
	}
}
