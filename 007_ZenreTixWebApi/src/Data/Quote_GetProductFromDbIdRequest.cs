/*
 * Request body naming one product by its integer ProductId.
 */
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
	public class Quote_GetProductFromDbIdRequest {
		public int ProductId { get; set; }
	}
}
