/*
 * Request payload pairing an associate id with a module owner name.
 */
namespace ZenreTix.WebApi.Data;

public class License_GetThirdPartyLicenseAssignmentsRequest
{
	public int AssociateId { get; set; }
	public string ModuleOwner { get; set; }
}
