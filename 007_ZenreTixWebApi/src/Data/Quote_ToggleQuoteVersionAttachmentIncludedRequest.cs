/*
 * Holds one quote version attachment id as a plain int, which is 0 when absent.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_ToggleQuoteVersionAttachmentIncludedRequest
    {

        
        public int QuoteVersionAttachmentId { get; set; }

    }
    
}
