/*
 * Request body carrying only the QuoteId of the quote to fetch.
 */
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
	public class Quote_GetQuoteRequest {
		public int QuoteId { get; set; }
	}
}
