/*
 * Holds a template id, its raw byte content, a language code and a plugin id, all plainly settable
 * with no defaults.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class Document_SaveDocumentTemplateStreamRequest
    {
        public Int32 DocumentTemplateId { get; set; }
        public Byte[] Content { get; set; }
        public String LanguageCode { get; set; }
        public Int32 PluginId { get; set; }
    }
}
