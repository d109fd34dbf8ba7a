/*
 * Request body naming a product by connection id and ERP key.
 */
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
	public class Quote_GetProductRequest {
		public int QuoteConnectionId { get; set; }
		
		public string ERPProductKey { get; set; }
	}
}
