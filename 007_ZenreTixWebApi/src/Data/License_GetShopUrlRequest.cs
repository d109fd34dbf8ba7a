/*
 * Request payload holding only an owner name string for the shop call.
 */
namespace ZenreTix.WebApi.Data;

public class License_GetShopUrlRequest
{
	public string OwnerName { get; set; }
}
