/*
 * Carrier subtype naming an owner and splitting its module license links into restricted and
 * unrestricted arrays.
 */
namespace ZenreTix.WebApi.Data;

[Serializable]
public class LicenseOwner : Carrier
{
	public virtual string Name { get; set; }

	public virtual string Description { get; set; }

	public virtual ModuleLicenseLink[] RestrictedModuleLicenses { get; set; }

	public virtual ModuleLicenseLink[] UnrestrictedModuleLicenses { get; set; }
}
