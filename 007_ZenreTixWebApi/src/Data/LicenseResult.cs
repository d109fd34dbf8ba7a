/*
 * Carrier subtype reporting success as a flag plus a reason string.
 */
namespace ZenreTix.WebApi.Data;

[Serializable]
public class LicenseResult : Carrier
{
	public virtual bool Succeeded { get; set; }

	public virtual string Reason { get; set; }
}
