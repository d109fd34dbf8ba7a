/*
 * Pairs a full QuoteLine with an array of changed field names; either may be null.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_RecalculateQuoteLineRequest
    {

        
        public QuoteLine QuoteLine { get; set; }

        
        public string[] ChangedFields { get; set; }

    }
    
}
