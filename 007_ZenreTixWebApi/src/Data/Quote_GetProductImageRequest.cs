/*
 * Request body locating a product image by connection id, ERP product key and integer rank.
 */
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
	public class Quote_GetProductImageRequest {
		public int QuoteConnectionId { get; set; }
		
		public string ERPProductKey { get; set; }
		
		public int Rank { get; set; }
	}
}
