/*
 * Pairs a document id with a string array of allowed return types.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class Document_CheckoutDocumentRequest
    {
        public Int32 DocumentId { get; set; }
        public String[] AllowedReturnTypes { get; set; }
    }
}
