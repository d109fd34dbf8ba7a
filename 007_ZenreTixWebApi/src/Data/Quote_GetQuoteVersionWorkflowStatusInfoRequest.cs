/*
 * Holds one quote version id as a plain int, which is 0 by default.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_GetQuoteVersionWorkflowStatusInfoRequest
    {

        
        public int QuoteVersionId { get; set; }

    }
    
}
