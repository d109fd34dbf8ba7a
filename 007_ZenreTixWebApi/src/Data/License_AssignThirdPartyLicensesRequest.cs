/*
 * Request naming an associate, a module owner and the module license names to assign.
 */
namespace ZenreTix.WebApi.Data;

public class License_AssignThirdPartyLicensesRequest
{
	public int AssociateId { get; set; }
	public string ModuleOwner { get; set; }
	public string[] ModuleLicenseNames { get; set; }
}
