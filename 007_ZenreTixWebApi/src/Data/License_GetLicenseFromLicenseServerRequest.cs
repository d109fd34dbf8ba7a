/*
 * Carries only the owner name to look up a license for.
 */
namespace ZenreTix.WebApi.Data
{
	public class License_GetLicenseFromLicenseServerRequest
	{
		public string OwnerName { get; set; }
	}
}
