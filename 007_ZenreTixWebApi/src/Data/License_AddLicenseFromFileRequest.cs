/*
 * Request payload carrying license file content as a single string.
 */
namespace ZenreTix.WebApi.Data;

public class License_AddLicenseFromFileRequest
{
	public string FileContent { get; set; }
}
