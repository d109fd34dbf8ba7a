/*
 * Request payload holding only a module owner name string.
 */
namespace ZenreTix.WebApi.Data;

public class License_RemoveLicenseFromDBRequest
{
	public string ModuleOwner { get; set; }
}
