/*
 * Request body for a product search: a quote alternative id, the user's typed text and a price
 * list key.
 */
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
	public class Quote_FindProductRequest {
		public int QuoteAlternativeId { get; set; }
		
		public string UserInput { get; set; }
		
		public string PriceListKey { get; set; }
	}
}
