/*
 * Pairs extended license info with one extended module license for the history lookup.
 */
namespace ZenreTix.WebApi.Data
{
	public class License_GetModuleLicenseHistoryFromLicenseServerRequest
	{
		public ExtendedLicenseInfo LicenseInfo { get; set; }

		public ExtendedModuleLicense ModuleLicense { get; set; }
	}
}
