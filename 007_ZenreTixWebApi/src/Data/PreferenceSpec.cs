using System;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
	/// <summary>
	/// Section and key that identify one preference; Key may be left unset to mean the whole
	/// section.
	/// </summary>
	[Serializable]
    public class PreferenceSpec : Carrier
	{
		/// <summary>
        /// Preference section (server only).
        /// Sections are subsystems using preferences, 
        /// these are usually defined by the namespace of the Class,
        /// e.g so for ZenreTix.Preference.DataAccess the Section is Preference.
        /// </summary>
        public virtual string Section { get; set; }
		/// <summary>
        /// Preference key (server only) - this is the identifier
        /// in the Section the preference should have, unique in section.
        /// </summary>
        public virtual string Key { get; set; }
    }
}
