/*
 * Holds a quote list type as free text, which is null when omitted.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_GetQuoteListRequest
    {

        
        public string QuoteListType { get; set; }

    }
    
}
