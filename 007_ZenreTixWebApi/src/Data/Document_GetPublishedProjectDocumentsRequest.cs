/*
 * Carries one project id as a plain settable Int32 with no validation.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class Document_GetPublishedProjectDocumentsRequest
    {
        public Int32 ProjectId { get; set; }
    }
}
