/*
 * One PrefDescId whose description lines are to be listed.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_GetPreferenceDescriptionLinesByPrefDescIdRequest
	{
		public int PrefDescId { get; set; }
	}
}
