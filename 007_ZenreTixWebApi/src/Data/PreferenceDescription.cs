using System;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
	/// <summary>
	/// Describes a preference: where it lives, its value type, levels and access flags.
	/// </summary>
	[Serializable]
    public class PreferenceDescription : Carrier
	{
		/// <summary>
		/// All four enums start at their default member, so a new description never serializes null
		/// for them.
		/// </summary>
		public PreferenceDescription()
		{
			ValueType = default(PrefDescValueType);
			MaxLevel = default(PreferenceLevel);
			SysMaxLevel = default(PreferenceLevel);
			AccessFlags = default(PrefDescAccessFlags);
		}

		/// <summary>
		/// Identifier of this description; Preference.PrefDescId and description lines refer to it.
		/// </summary>
		public virtual int PrefDescId { get; set; }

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

		/// <summary>
		/// Preference name (server only) - the display name of the preference item.
		/// </summary>
		public virtual string Name { get; set; }

		/// <summary>
		/// Wire form of ValueType, held as the enum member name.
		/// </summary>
		[JsonProperty("ValueType")]
		public string ValueType_String { get; set; }

		/// <summary>
		/// Typed view of ValueType_String; missing or unknown text reads as null.
		/// </summary>
		[JsonIgnore()]
		public PrefDescValueType? ValueType
		{
			get
			{
				// Parsing is case-sensitive; a different case yields null.
				if (Enum.TryParse(ValueType_String, out PrefDescValueType enumValue))
				{
					return new PrefDescValueType?(enumValue);
				}
				return null;
			}
			set
			{
				// Null clears the text; otherwise stores the member name.
				ValueType_String = value.HasValue ? value.Value.ToString() : null;
			}
		}

		/// <summary>
		/// Maximum customizable level without exceding Operative level.
		/// </summary>
		[JsonProperty("MaxLevel")]
		public string MaxLevel_String { get; set; }

		/// <summary>
		/// Typed view of MaxLevel_String; unparsable text reads as null.
		/// </summary>
		[JsonIgnore()]
		public PreferenceLevel? MaxLevel
		{
			get
			{
				// A name that is not a PreferenceLevel member yields null.
				if (Enum.TryParse(MaxLevel_String, out PreferenceLevel enumValue))
				{
					return new PreferenceLevel?(enumValue);
				}
				return null;
			}
			set
			{
				// Stores the member name or null.
				MaxLevel_String = value.HasValue ? value.Value.ToString() : null;
			}
		}

		/// <summary>
		/// Maximum allowed level with Administrator privileges and Server.
		/// </summary>
		[JsonProperty("SysMaxLevel")]
		public string SysMaxLevel_String { get; set; }

		/// <summary>
		/// Typed view of SysMaxLevel_String; unknown text reads as null.
		/// </summary>
		[JsonIgnore()]
		public PreferenceLevel? SysMaxLevel
		{
			get
			{
				// A name that is not a PreferenceLevel member yields null.
				if (Enum.TryParse(SysMaxLevel_String, out PreferenceLevel enumValue))
				{
					return new PreferenceLevel?(enumValue);
				}
				return null;
			}
			set
			{
				// Stores the member name or null.
				SysMaxLevel_String = value.HasValue ? value.Value.ToString() : null;
			}
		}

		/// <summary>
		/// Flags controlling access for customization.
		/// </summary>
		[JsonProperty("AccessFlags")]
		public string AccessFlags_String { get; set; }

		/// <summary>
		/// Typed view of AccessFlags_String; combined flags are written comma-separated by
		/// ToString.
		/// </summary>
		[JsonIgnore()]
		public PrefDescAccessFlags? AccessFlags
		{
			get
			{
				// Enum.TryParse accepts a comma-separated list of flag names, so combined flags
				// read back intact.
				if (Enum.TryParse(AccessFlags_String, out PrefDescAccessFlags enumValue))
				{
					return new PrefDescAccessFlags?(enumValue);
				}
				return null;
			}
			set
			{
				// Null clears the text; a combination is stored as e.g. "A, B".
				AccessFlags_String = value.HasValue ? value.Value.ToString() : null;
			}
		}

		public virtual string Description { get; set; }

		/// <summary>
		/// Marks a built-in description.
		/// </summary>
		public virtual bool IsBuiltin { get; set; }

		public virtual string TableName { get; set; }

		public virtual int UserDefinedListId { get; set; }

		/// <summary>
		/// Rank in preference GUI.
		/// </summary>
		public virtual int Rank { get; set; }

		/// <summary>
		/// Subgroup name in preference GUI.
		/// </summary>
		public virtual string SubGroup { get; set; }

		/// <summary>
		/// Plain int, unlike MaxLevel which is a PreferenceLevel held as text.
		/// </summary>
		public virtual int MinLevel { get; set; }

		/// <summary>
		/// Upper bound for the value; 0 when not sent.
		/// </summary>
		public virtual int MaxValue { get; set; }

		public virtual int MinValue { get; set; }

		/// <summary>
		/// License name as text; this class does not check it.
		/// </summary>
		public virtual string RequiredLicense { get; set; }
	}
}
