/*
 * Carries one document id as a settable Int32 and nothing else.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class Document_GetVersionListRequest
    {
        public Int32 DocumentId { get; set; }
    }
}
