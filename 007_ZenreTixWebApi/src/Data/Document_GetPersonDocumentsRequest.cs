/*
 * Carries one person id, which is sent as the default 0 if left unset.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class Document_GetPersonDocumentsRequest
    {
        public Int32 PersonId { get; set; }
    }
}
