/*
 * Carries a quote version id, expiry and follow-up dates, follow-up text and a culture string;
 * unset DateTimes are DateTime.MinValue, not null.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_SendQuoteVersionRequest
    {

        
        public int QuoteVersionId { get; set; }

        
        public DateTime ExpiryDate { get; set; }

        
        public DateTime FollowupDate { get; set; }

        
        public string FollowupText { get; set; }

        
        public string Culture { get; set; }

    }
    
}
