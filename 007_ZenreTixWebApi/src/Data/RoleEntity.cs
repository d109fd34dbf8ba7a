/*
 * Carrier subtype describing a role with rank, audit fields and data rights. Its role type is kept
 * as a JSON string behind a nullable enum view.
 */
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data;

[Serializable]
public class RoleEntity : Carrier
{
	/// <summary>
	/// Seeds RoleType_String with the zero RoleType member's name, so a fresh instance reports that
	/// member rather than null.
	/// </summary>
	public RoleEntity()
	{
		RoleType = default(RoleType);
	}

	public virtual int RoleId { get; set; }

	public virtual string Name { get; set; }

	public virtual string Tooltip { get; set; }

	[JsonProperty("RoleType")]
	public string RoleType_String { get; set; }

	[JsonIgnore]
	public RoleType? RoleType
	{
		get => Enum.TryParse(RoleType_String, out RoleType res) ? res : null;
		set => RoleType_String = value?.ToString();
	}

	public virtual short Deleted { get; set; }

	public virtual short Rank { get; set; }

	public virtual DateTime Created { get; set; }

	public virtual short UseCategories { get; set; }

	public virtual Associate CreatedBy { get; set; }

	public virtual DateTime Updated { get; set; }

	public virtual Associate UpdatedBy { get; set; }

	public virtual DataRights DataRights { get; set; }
}
