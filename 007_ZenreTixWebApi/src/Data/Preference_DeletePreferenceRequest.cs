/*
 * Single integer Id of the preference to delete.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_DeletePreferenceRequest
	{
		public int Id { get; set; }
	}
}
