/*
 * Request body carrying only a SaleId, used to find a quote.
 */
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
	public class Quote_GetQuoteFromSaleIdRequest {
		public int SaleId { get; set; }
	}
}
