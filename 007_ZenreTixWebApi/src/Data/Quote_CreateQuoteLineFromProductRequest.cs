/*
 * Pairs a quote alternative id with a whole Product object, which is null when not supplied.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_CreateQuoteLineFromProductRequest
    {

        
        public int QuoteAlternativeId { get; set; }

        
        public Product Product { get; set; }

    }
    
}
