/*
 * Carries a single suggested-document id, which serialises as 0 if left unset.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class Document_CreateDefaultDocumentEntityFromSuggestionRequest
    {
        public Int32 SuggestedDocumentId { get; set; }
    }
}
