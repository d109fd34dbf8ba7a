/*
 * Request body holding a connection id and a connector name.
 */
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
	public class Quote_GetConfigurationFieldsRequest {
		public int ConnectionId { get; set; }
		
		public string ConnectorName { get; set; }
	}
}
