namespace ZenreTix.WebApi.Data
{
	/// <summary>
	/// Batch fetch by a list of section and key pairs.
	/// </summary>
	public class Preference_GetPreferencesRequest
	{
		/// <summary>
		/// A list of the Sections and Keys to fetch. If only the Section is set, then all preferences from the corresponding section is returned
		/// </summary>
		public PreferenceSpec[] Specifications { get; set; }
	}
}
