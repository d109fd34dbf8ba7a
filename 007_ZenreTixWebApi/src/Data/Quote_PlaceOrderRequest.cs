/*
 * Carries a quote alternative id, a MarkSaleAsSold flag, and PO number, order comment and culture
 * strings; when omitted, the flag is false and the strings are null.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_PlaceOrderRequest
    {

        
        public int QuoteAlternativeId { get; set; }

        
        public bool MarkSaleAsSold { get; set; }

        
        public string PoNumber { get; set; }

        
        public string OrderComment { get; set; }

        
        public string Culture { get; set; }

    }
    
}
