/*
 * Pairs a quote version id with a QuoteVersionButtonAction held directly as a typed enum property,
 * with no string backing as in QuoteVersionButtonState.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_ValidateQuoteVersionRequest
    {
        public int QuoteVersionId { get; set; }
        public QuoteVersionButtonAction Action { get; set; }
    }

}
