/*
 * Bundles one contact with arrays of summary items for its tickets, follow-ups, documents, sales
 * and chats; follow-ups and documents share one item type.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class ContactSummary
    {
        public virtual Contact Contact { get; set; }
        public virtual TicketSummaryItem[] Tickets { get; set; }
        public virtual ActivitySummaryItem[] Followups { get; set; }
        public virtual ActivitySummaryItem[] Documents { get; set; }
        public virtual SaleSummaryItem[] Sales { get; set; }
        public virtual ChatSummaryItem[] Chats { get; set; }
    }
}
