/*
 * Request with an associate id, a module owner and the module license names to unassign.
 */
namespace ZenreTix.WebApi.Data;

public class License_UnassignThirdPartyLicensesRequest
{
	public int AssociateId { get; set; }
	public string ModuleOwner { get; set; }
	public string[] ModuleLicenseNames { get; set; }
}
