/*
 * Pairs a quote alternative id with an ERP product key string; the key is null when omitted.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_CreateQuoteLineRequest
    {

        
        public int QuoteAlternativeId { get; set; }

        
        public string ERPProductKey { get; set; }

    }
    
}
