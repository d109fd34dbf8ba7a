/*
 * Request payload holding a single associate id integer.
 */
namespace ZenreTix.WebApi.Data;

public class License_GetUserLicensesRequest
{
	public int AssociateId { get; set; }
}
