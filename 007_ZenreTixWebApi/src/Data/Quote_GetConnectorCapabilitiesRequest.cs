/*
 * Holds one quote connection id; an absent value deserializes as 0.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_GetConnectorCapabilitiesRequest
    {

        
        public int QuoteConnectionId { get; set; }

    }
    
}
