/*
 * Request body carrying only the QuoteVersionId whose alternatives are wanted.
 */
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
	public class Quote_GetQuoteAlternativesRequest {
		public int QuoteVersionId { get; set; }
	}
}
