/*
 * A document id together with the RequestedProperties string array, which is null until assigned.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class Document_GetDocumentPropertiesRequest
    {
        public Int32 DocumentId { get; set; }
        public String[] RequestedProperties { get; set; }
    }
}
