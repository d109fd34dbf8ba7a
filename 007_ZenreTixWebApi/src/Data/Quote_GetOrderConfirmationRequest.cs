/*
 * Pairs a quote version id with a confirmation template id, both plain ints defaulting to 0.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_GetOrderConfirmationRequest
    {

        
        public int QuoteVersionId { get; set; }

        
        public int ConfirmationTemplateId { get; set; }

    }
    
}
