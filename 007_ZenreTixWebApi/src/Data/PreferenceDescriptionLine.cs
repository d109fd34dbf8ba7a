using System;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
	[Serializable]
	public class PreferenceDescriptionLine : Carrier
	{

		/// <summary>
		/// Id of this Description-Value combination.
		/// </summary>
		public virtual int PrefDescLineId { get; set; }

		/// <summary>
		/// PrefDescId of the description that holds
		/// the value that this instance holds.
		/// </summary>
		public virtual int PrefDescId { get; set; }

		/// <summary>
		/// Value of this preference description,
		/// used in database (e.g. 1) and by code.
		/// </summary>
		public virtual string PrefValue { get; set; }

		/// <summary>
		/// Display value of this preference description,
		/// used by server and shown to the user (e.g. "1 Star").
		/// </summary>
		public virtual string PrefShowValue { get; set; }

		/// <summary>
		/// Human readable description (e.g. "1 Star")
		/// of the value of the preference.
		/// </summary>
		public virtual string Description { get; set; }

		/// <summary>
		/// Specifies whether this value is a built-in default value.
		/// Defaults can not be deleted under normal circumstances
		/// although their values can be changed.
		/// </summary>
		public virtual bool IsBuiltin { get; set; }
	}
}
