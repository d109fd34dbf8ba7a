/*
 * Holds an Int32 array of document ids, which is null until assigned.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class Document_GetPublishedDocumentsRequest
    {
        public Int32[] DocumentIds { get; set; }
    }
}
