/*
 * A document id, a version id and a WriteableUrl flag, which defaults to false.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class Document_GetDocumentUrlRequest
    {
        public Int32 DocumentId { get; set; }
        public String VersionId { get; set; }
        public Boolean WriteableUrl { get; set; }
    }
}
