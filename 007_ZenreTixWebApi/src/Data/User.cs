/*
 * Carrier subtype describing an associate user: identity, role and groups, person, licenses,
 * credentials, custom fields and post-save commands. Its user type is stored as a JSON string
 * behind a nullable enum view.
 */
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data;

[Serializable]
public class User : Carrier
{
	/// <summary>
	/// Sets Type to UserType.Unknown, so Type_String starts as "Unknown" rather than null.
	/// </summary>
	public User()
	{
		Type = UserType.Unknown;
	}

	public virtual int AssociateId { get; set; }

	public virtual string Name { get; set; }

	public virtual short Rank { get; set; }

	public virtual string Tooltip { get; set; }

	public virtual LicenseOwner[] LicenseOwners { get; set; }

	public virtual Role Role { get; set; }

	public virtual UserGroup UserGroup { get; set; }

	public virtual UserGroup[] OtherGroups { get; set; }

	public virtual Person Person { get; set; }

	public virtual bool Deleted { get; set; }

	/// <summary>
	/// These dates are non-nullable, so they read as DateTime.MinValue when never set.
	/// </summary>
	public virtual DateTime Lastlogin { get; set; }

	public virtual DateTime Lastlogout { get; set; }

	public virtual int EjUserId { get; set; }

	public virtual string RequestSignature { get; set; }

	[JsonProperty("Type")]
	public string Type_String { get; set; }

	/// <summary>
	/// The parse is case-sensitive, so text that names no UserType member reads back as null.
	/// Setting null clears Type_String.
	/// </summary>
	[JsonIgnore]
	public UserType? Type
	{
		get => Enum.TryParse(Type_String, out UserType res) ? res : null;
		set => Type_String = value?.ToString();
	}

	public virtual bool IsPersonRetired { get; set; }

	public virtual bool IsOnTravel { get; set; }

	public virtual Credential[] Credentials { get; set; }

	public virtual string UserName { get; set; }

	public virtual MDOListItem[] TicketCategories { get; set; }

	public virtual string NickName { get; set; }

	public virtual bool WaitingForApproval { get; set; }

	public virtual StringDictionary ExtraFields { get; set; }

	public virtual StringDictionary CustomFields { get; set; }

	public virtual CustomCommand[] PostSaveCommands { get; set; }
}
