/*
 * Carries a quote version id, a document id and an Include flag; the flag is false unless set.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_IncludeQuoteVersionAttachmentRequest
    {

        
        public int QuoteVersionId { get; set; }

        
        public int DocumentId { get; set; }

        
        public bool Include { get; set; }

    }
    
}
