/*
 * Request payload pairing an owner name with a module name.
 */
namespace ZenreTix.WebApi.Data;

public class License_GetModuleLicenseFromDBRequest
{
	public string OwnerName { get; set; }
	public string ModuleName { get; set; }
}
