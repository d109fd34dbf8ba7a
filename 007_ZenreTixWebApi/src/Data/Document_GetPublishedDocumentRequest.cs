/*
 * Holds a single document id as a plain settable Int32.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class Document_GetPublishedDocumentRequest
    {
        public Int32 DocumentId { get; set; }
    }
}
