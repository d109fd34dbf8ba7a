/*
 * Request body pairing a connector name with its connection settings as string pairs.
 */
using ZenreTix;


namespace ZenreTix.WebApi.Data
{
	public class Quote_TestConnectionRequest {
		public string ConnectorName { get; set; }
		
		public StringDictionary ConnectionData { get; set; }
	}
}
