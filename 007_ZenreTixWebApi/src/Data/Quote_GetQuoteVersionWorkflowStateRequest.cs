using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Request body for the workflow state of a version.
    /// </summary>
    public class Quote_GetQuoteVersionWorkflowStateRequest
    {

        /// <summary>
        /// Only provide the Version ID if the alternative ID isn't available.
        /// </summary>
        public int QuoteVersionId { get; set; }

        /// <summary>
        /// When set, this id is enough and QuoteVersionId can stay zero.
        /// </summary>
        public int QuoteAlternativeId { get; set; }

    }
    
}
