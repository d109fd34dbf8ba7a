/*
 * Plain settable request fields: a document id, two string arrays and a version description.
 * Nothing has a default, so the arrays start as null.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class Document_CheckinDocumentRequest
    {
        public Int32 DocumentId { get; set; }
        public String[] AllowedReturnTypes { get; set; }
        public String VersionDescription { get; set; }
        public String[] VersionExtraFields { get; set; }
    }
}
