/*
 * Request body whose single QuoteAlternative property is an int, not an object.
 */
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
	public class Quote_RecalculateQuoteAlternativeRequest {
		public int QuoteAlternative { get; set; }
	}
}
