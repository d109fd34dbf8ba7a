/*
 * Holds one quote version id, which reads 0 when absent.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_GetQuoteVersionWorkflowImageStateRequest
    {

        
        public int QuoteVersionId { get; set; }

    }
    
}
