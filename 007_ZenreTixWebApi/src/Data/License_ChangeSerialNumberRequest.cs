/*
 * Request carrying a new company name and a new serial number.
 */
namespace ZenreTix.WebApi.Data;

public class License_ChangeSerialNumberRequest
{
	public string NewCompanyName { get; set; }

	public string NewSerialNumber { get; set; }
}
