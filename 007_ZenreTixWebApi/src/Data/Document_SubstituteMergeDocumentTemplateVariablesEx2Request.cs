/*
 * Gathers a merge document id, seven context ids for contact, person, project, selection,
 * appointment, document and sale, and a StringDictionary of custom tags. Any id left unset stays
 * 0.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class Document_SubstituteMergeDocumentTemplateVariablesEx2Request
    {
        public Int32 MergeDocumentId { get; set; }
        public Int32 ContactId { get; set; }
        public Int32 PersonId { get; set; }
        public Int32 ProjectId { get; set; }
        public Int32 SelectionId { get; set; }
        public Int32 AppointmentId { get; set; }
        public Int32 DocumentId { get; set; }
        public Int32 SaleId { get; set; }
        public StringDictionary CustomTags { get; set; }
    }
}
