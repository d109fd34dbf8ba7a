/*
 * Request payload carrying license file content as one string.
 */
namespace ZenreTix.WebApi.Data;

public class License_GetLicenseFromFileRequest
{
	public string FileContent { get; set; }
}
