/*
 * Holds the "ticket_priority" table and column names. These are an "id" key, name, status and
 * flags, one start/stop pair for each weekday, then deadline, sort_order, changed_owner and five
 * ticket_* columns.
 */
using System;

namespace ZenreTix.CD.DSL.Database {

    public static class T_TicketPriority {
        public const string _Table = "ticket_priority";

        public const string TicketPriorityId = "id";
        public const string Name = "name";
        public const string Status = "status";
        public const string Flags = "flags";
        /// <summary>
        /// The 14 day columns follow the pattern "&lt;three-letter day&gt;_start" and
        /// "&lt;three-letter day&gt;_stop", Monday first; for Wednesday that gives "wed_start" and
        /// "wed_stop".
        /// </summary>
        public const string MonStart = "mon_start";
        public const string MonStop = "mon_stop";
        public const string TueStart = "tue_start";
        public const string TueStop = "tue_stop";
        public const string WedStart = "wed_start";
        public const string WedStop = "wed_stop";
        public const string ThuStart = "thu_start";
        public const string ThuStop = "thu_stop";
        public const string FriStart = "fri_start";
        public const string FriStop = "fri_stop";
        public const string SatStart = "sat_start";
        public const string SatStop = "sat_stop";
        public const string SunStart = "sun_start";
        public const string SunStop = "sun_stop";
        public const string NonDates = "non_dates";
        public const string Deadline = "deadline";
        public const string SortOrder = "sort_order";
        public const string TicketRead = "ticket_read";
        /// <summary>
        /// Unlike its neighbours, this value lacks the "ticket_" prefix: "changed_owner".
        /// </summary>
        public const string ChangedOwner = "changed_owner";
        public const string TicketNewinfo = "ticket_newinfo";
        public const string TicketClosed = "ticket_closed";
        public const string TicketChangedPriority = "ticket_changed_priority";
        public const string TicketNew = "ticket_new";
    }
}
