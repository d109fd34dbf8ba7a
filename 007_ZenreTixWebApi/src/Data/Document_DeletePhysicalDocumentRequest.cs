/*
 * Holds a document id and an AllowedReturnType string array, both plainly settable.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class Document_DeletePhysicalDocumentRequest
    {
        public Int32 DocumentId { get; set; }
        public String[] AllowedReturnType { get; set; }
    }
}
