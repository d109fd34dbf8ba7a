/*
 * Carries a quote version id, a quote alternative id and a name for the copy; unset ints are 0.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_CopyQuoteAlternativeRequest
    {

        
        public int QuoteVersionId { get; set; }

        
        public int QuoteAlternativeId { get; set; }

        
        public string QuoteAlternativeName { get; set; }

    }
    
}
