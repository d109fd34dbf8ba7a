using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Request body for producing the documents and mail text for sending a version.
    /// </summary>
    public class Quote_GenerateQuoteDocumentsRequest
    {

        
        public int QuoteVersionId { get; set; }

        
        /// <summary>
        /// Template used to build the e-mail body.
        /// </summary>
        public int EmailBodyTemplateId { get; set; }

        
        public bool AttachMainDocument { get; set; }

        /// <summary>
        /// AttachQuotedProducts
        /// </summary>
        public int QuotedProductsTemplateId { get; set; }

        /// <summary>
        /// AttachAttachments
        /// </summary>
        public bool IncludeAttachments { get; set; }

        /// <summary>
        /// Variant that could include design flags embedded into the string. "&&#34;&&#34;" will result in no encoding happening.
        /// </summary>
        public string RawMailSubject { get; set; }

    }
    
}
