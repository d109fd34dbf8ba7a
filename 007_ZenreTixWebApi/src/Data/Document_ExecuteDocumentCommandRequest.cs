/*
 * Bundles a document id, a version id, command text and two string arrays; all are settable and
 * start as 0 or null.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class Document_ExecuteDocumentCommandRequest
    {
        public Int32 DocumentId { get; set; }
        public String VersionId { get; set; }
        public String[] AllowedReturnTypes { get; set; }
        public String Command { get; set; }
        public String[] AdditionalData { get; set; }
    }
}
