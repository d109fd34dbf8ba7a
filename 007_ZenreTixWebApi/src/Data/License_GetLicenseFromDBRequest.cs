/*
 * Request payload holding only an owner name string.
 */
namespace ZenreTix.WebApi.Data;

public class License_GetLicenseFromDBRequest
{
	public string OwnerName { get; set; }
}
