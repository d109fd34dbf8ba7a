/*
 * Carries a quote version id plus a name and description for the new alternative; both strings are
 * null when omitted.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_CreateQuoteAlternativeRequest
    {

        
        public int QuoteVersionId { get; set; }

        
        public string QuoteAlternativeName { get; set; }

        
        public string QuoteAlternativeDescription { get; set; }

    }
    
}
