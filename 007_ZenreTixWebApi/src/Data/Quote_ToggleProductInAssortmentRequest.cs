/*
 * Request body carrying only the ProductId of the product to toggle.
 */
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
	public class Quote_ToggleProductInAssortmentRequest {
		public int ProductId { get; set; }
	}
}
