/*
 * Wraps an array of QuoteLineConfiguration objects, which may be null or empty.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_SaveQuoteLineConfigurationsRequest
    {

        
        public QuoteLineConfiguration[] QuoteLineConfigurations { get; set; }

    }
    
}
