/*
 * Carries a quote version id, rejecter text and associate id, and rejection text; the ints default
 * to 0 and the strings to null.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_RejectQuoteVersionRequest
    {

        
        public int QuoteVersionId { get; set; }

        
        public string RejectedByText { get; set; }

        
        public int RejectedByAssociateId { get; set; }

        
        public string RejectionText { get; set; }

    }
    
}
