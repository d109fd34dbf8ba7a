/*
 * Pairs a quote connection id with a capability name string; the name is null when not supplied.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_CanConnectorProvideCapabilityRequest
    {

        
        public int QuoteConnectionId { get; set; }

        
        public string CapabilityName { get; set; }

    }
    
}
