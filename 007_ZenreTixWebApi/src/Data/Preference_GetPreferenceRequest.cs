/*
 * Single integer Id of the preference to fetch.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_GetPreferenceRequest
	{
		public int Id { get; set; }
	}
}
