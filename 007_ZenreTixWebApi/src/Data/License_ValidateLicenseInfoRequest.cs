/*
 * Wraps the ExtendedLicenseInfo that is to be validated.
 */
namespace ZenreTix.WebApi.Data
{
	public class License_ValidateLicenseInfoRequest
	{
		public ExtendedLicenseInfo LicenseInfo { get; set; }
	}
}
