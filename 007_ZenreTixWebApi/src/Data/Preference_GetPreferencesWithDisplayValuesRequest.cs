namespace ZenreTix.WebApi.Data
{
	/// <summary>
	/// Same lookup as GetPreferences, but the results carry display values as well.
	/// </summary>
	public class Preference_GetPreferencesWithDisplayValuesRequest
	{
		/// <summary>
		/// A list of the Sections and Keys to fetch. If only the Section is set, then all preferences from the corresponding section is returned
		/// </summary>
		public PreferenceSpec[] Specifications { get; set; }
	}
}
