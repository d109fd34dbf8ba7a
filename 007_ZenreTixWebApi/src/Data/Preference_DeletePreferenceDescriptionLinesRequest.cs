/*
 * Array of PrefDescLineIds naming the description lines to delete.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_DeletePreferenceDescriptionLinesRequest
	{
		public int[] PrefDescLineIds { get; set; }
	}
}
