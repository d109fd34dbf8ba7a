/*
 * Request body wrapping the whole Quote object that is to be saved.
 */
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
	public class Quote_SaveQuoteRequest {
		public Quote Quote { get; set; }
	}
}
