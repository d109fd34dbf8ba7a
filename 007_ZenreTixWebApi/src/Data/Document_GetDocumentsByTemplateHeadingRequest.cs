/*
 * Carries a single template heading id as a settable Int32.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class Document_GetDocumentsByTemplateHeadingRequest
    {
        public Int32 TemplateHeadingId { get; set; }
    }
}
