/*
 * A document id paired with the new file name as a string.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class Document_RenameDocumentRequest
    {
        public Int32 DocumentId { get; set; }
        public String NewFilename { get; set; }
    }
}
