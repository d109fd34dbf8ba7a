/*
 * Bundles one person with arrays of summary items for their tickets, follow-ups, documents, sales
 * and chats, as the contact summary does.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class PersonSummary
    {
        public virtual Person Person { get; set; }
        public virtual TicketSummaryItem[] Tickets { get; set; }
        public virtual ActivitySummaryItem[] Followups { get; set; }
        public virtual ActivitySummaryItem[] Documents { get; set; }
        public virtual SaleSummaryItem[] Sales { get; set; }
        public virtual ChatSummaryItem[] Chats { get; set; }
    }
}
