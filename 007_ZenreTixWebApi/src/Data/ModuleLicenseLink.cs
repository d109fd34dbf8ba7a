/*
 * Carrier subtype describing one module license link's counts, flags, name, description and
 * ordering.
 */
namespace ZenreTix.WebApi.Data;

[Serializable]
public class ModuleLicenseLink : Carrier
{
	public virtual bool Unrestricted { get; set; }

	/// <summary>
	/// Total, Free and InUse are independent integers; nothing here keeps Free equal to Total minus
	/// InUse.
	/// </summary>
	public virtual int Total { get; set; }

	public virtual string Tooltip { get; set; }

	public virtual bool CanAssign { get; set; }

	public virtual int Free { get; set; }

	public virtual int InUse { get; set; }

	public virtual bool IsHidden { get; set; }

	public virtual bool Assigned { get; set; }

	public virtual int ModuleLicenseId { get; set; }

	public virtual string Name { get; set; }

	public virtual string Description { get; set; }

	public virtual string PrerequisiteModuleName { get; set; }

	public virtual int SortOrder { get; set; }

	public virtual int ExtraFlags { get; set; }
}
