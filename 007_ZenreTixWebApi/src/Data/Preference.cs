using System;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
	[Serializable]
	public class Preference : Carrier
	{
		/// <summary>
		/// Both enums start at their default member, so new instances serialize that member's name
		/// rather than null.
		/// </summary>
		public Preference()
		{
			Level = default(PreferenceLevel);
			DisplayType = default(PrefDescValueType);
		}

		/// <summary>
		/// The context of this preference.
		/// </summary>
		[JsonProperty("Level")]
		public string Level_String { get; set; }

		/// <summary>
		/// Typed view of Level_String; unparsable or missing text reads as null.
		/// </summary>
		[JsonIgnore()]
		public PreferenceLevel? Level
		{
			get
			{
				// Parses the stored name; an unknown member name gives null, not an exception.
				if (Enum.TryParse(Level_String, out PreferenceLevel enumValue))
				{
					return new PreferenceLevel?(enumValue);
				}
				return null;
			}
			set
			{
				// Null clears the string; a value is stored as its member name.
				Level_String = value.HasValue ? value.Value.ToString() : null;
			}
		}

		/// <summary>
		/// The pref_value as it is stored in the database.
		/// </summary>
		public virtual string RawValue { get; set; }

		/// <summary>
		/// The specification of this preference.
		/// </summary>
		public virtual PreferenceSpec Specification { get; set; }

		/// <summary>
		/// Text for display, interpreted according to DisplayType.
		/// </summary>
		public virtual string DisplayValue { get; set; }

		public virtual string DisplayTooltip { get; set; }

		/// <summary>
		/// The display type of DisplayValue.
		/// </summary>
		[JsonProperty("DisplayType")]
		public string DisplayType_String { get; set; }

		/// <summary>
		/// Typed view of DisplayType_String; only this string is serialized.
		/// </summary>
		[JsonIgnore()]
		public PrefDescValueType? DisplayType
		{
			get
			{
				// Text that names no PrefDescValueType member reads as null.
				if (Enum.TryParse(DisplayType_String, out PrefDescValueType enumValue))
				{
					return new PrefDescValueType?(enumValue);
				}
				return null;
			}
			set
			{
				// Stores the enum member name, or null when cleared.
				DisplayType_String = value.HasValue ? value.Value.ToString() : null;
			}
		}

		/// <summary>
		/// Tab order attached to this preference, if any.
		/// </summary>
		public virtual TabOrder TabOrder { get; set; }

		/// <summary>
		/// Id of the target if it has one
		/// </summary>
		public virtual int TargetId { get; set; }

		/// <summary>
		/// Id of description
		/// </summary>
		public virtual int PrefDescId { get; set; }

		/// <summary>
		/// Name of the table that belongs to the preference value
		/// </summary>
		public virtual string TableName { get; set; }

		/// <summary>
		/// Int carried as sent; a new instance leaves it at 0.
		/// </summary>
		public virtual int UserPreferenceId { get; set; }
	}
}
