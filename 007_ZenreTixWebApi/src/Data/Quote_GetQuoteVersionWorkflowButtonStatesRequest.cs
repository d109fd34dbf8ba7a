/*
 * Pairs a quote version id with a quote alternative id; each is 0 when not supplied.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_GetQuoteVersionWorkflowButtonStatesRequest
    {

        
        public int QuoteVersionId { get; set; }

        
        public int QuoteAlternativeId { get; set; }

    }
    
}
