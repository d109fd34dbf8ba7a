/*
 * Request payload holding only an owner name string for the status call.
 */
namespace ZenreTix.WebApi.Data;

public class License_GetLicenseStatusFromLicenseServerRequest
{
	public string OwnerName { get; set; }
}
