/*
 * Pairs a document id with a raw byte array named Stream.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class Document_SetDocumentStreamFromIdRequest
    {
        public Int32 DocumentId { get; set; }
        public Byte[] Stream { get; set; }
    }
}
