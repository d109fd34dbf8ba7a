/*
 * Plain license record, not a Carrier subtype. It holds owner identity, several dates, flags,
 * module licenses, a signed public key and a signature.
 */
namespace ZenreTix.WebApi.Data;

[Serializable]
public class LicenseInfo
{
	public virtual string CompanyName { get; set; }

	public virtual string SerialNr { get; set; }

	public virtual string OwnerName { get; set; }

	public virtual string OwnerDescription { get; set; }

	/// <summary>
	/// Every date property here is non-nullable, so any date left unset reads as DateTime.MinValue.
	/// </summary>
	public virtual DateTime NextCheckDate { get; set; }

	public virtual DateTime MaintenanceDate { get; set; }

	public virtual DateTime AdminWarningDate { get; set; }

	public virtual DateTime ExpiryDate { get; set; }

	public virtual DateTime GraceDate { get; set; }

	public virtual int ExtraFlags { get; set; }

	public virtual string LicenseUrl { get; set; }

	public virtual string LicenseVersion { get; set; }

	public virtual int DeploymentType { get; set; }

	public virtual string ProductType { get; set; }

	public virtual string ProductDescription { get; set; }

	/// <summary>
	/// Stays null until assigned; no empty array is created by default.
	/// </summary>
	public virtual ModuleLicense[] ModuleLicenses { get; set; }

	public virtual SignedPublicKey PublicKey { get; set; }

	public virtual string Signature { get; set; }
}
