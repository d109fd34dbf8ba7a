/*
 * Request payload wrapping one ExtendedLicenseInfo as the new license.
 */
namespace ZenreTix.WebApi.Data;

public class License_ActivateLicenseInfoRequest
{
	public ExtendedLicenseInfo NewLicense { get; set; }
}
