/*
 * Carries a quote version id, approver text and associate id, and approval text; the ints default
 * to 0 and the strings to null.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_ApproveQuoteVersionRequest
    {

        
        public int QuoteVersionId { get; set; }

        
        public string ApprovedByText { get; set; }

        
        public int ApprovedByAssociateId { get; set; }

        
        public string ApprovalText { get; set; }

    }
    
}
