/*
 * Names a document by its integer id and a version by a string identifier.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class Document_GetDocumentLengthRequest
    {
        public Int32 DocumentId { get; set; }
        public String VersionId { get; set; }
    }
}
