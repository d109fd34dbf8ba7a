/*
 * Plain module license record. Its two enum fields travel in JSON as strings, and nullable enum
 * views marked JsonIgnore parse them on each read.
 */
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data;

[Serializable]
public class ModuleLicense
{
	/// <summary>
	/// Both enum views are set at construction, so LicenseType_String holds the zero member's name
	/// and AllowedUserType_String holds "Unknown".
	/// </summary>
	public ModuleLicense()
	{
		LicenseType = default(LicenseType);
		AllowedUserType = UserType.Unknown;
	}

	public virtual string OwnerName { get; set; }

	public virtual string ModuleName { get; set; }

	public virtual string ModuleDescription { get; set; }

	public virtual string ModuleTooltip { get; set; }

	public virtual string ModuleVersion { get; set; }

	[JsonProperty("LicenseType")]
	public string LicenseType_String { get; set; }

	/// <summary>
	/// The parse is case-sensitive; a missing or unrecognised string yields null rather than
	/// throwing.
	/// </summary>
	[JsonIgnore]
	public LicenseType? LicenseType
	{
		get => Enum.TryParse(LicenseType_String, out LicenseType res) ? res : null;
		set => LicenseType_String = value?.ToString();
	}


	public virtual bool Unrestricted { get; set; }

	[JsonProperty("AllowedUserType")]
	public string AllowedUserType_String { get; set; }

	[JsonIgnore]
	public UserType? AllowedUserType
	{
		get => Enum.TryParse(AllowedUserType_String, out UserType res) ? res : null;
		set => AllowedUserType_String = value?.ToString();
	}

	public virtual int NumberOfLicenses { get; set; }

	public virtual int ExtraFlags { get; set; }

	public virtual string ExtraInfo { get; set; }

	public virtual int SortOrder { get; set; }

	public virtual bool IsHidden { get; set; }

	public virtual string PrerequisiteModuleName { get; set; }

	public virtual string Signature { get; set; }
}
