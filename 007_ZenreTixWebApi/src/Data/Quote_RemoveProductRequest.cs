/*
 * Request body carrying only the ProductId of the product to remove.
 */
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
	public class Quote_RemoveProductRequest {
		public int ProductId { get; set; }
	}
}
