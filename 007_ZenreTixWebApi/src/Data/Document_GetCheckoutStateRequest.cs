/*
 * Carries one document id as a plain settable Int32, with no checks.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class Document_GetCheckoutStateRequest
    {
        public Int32 DocumentId { get; set; }
    }
}
