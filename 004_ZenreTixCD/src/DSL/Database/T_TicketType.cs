/*
 * Names the "ticket_type" table and its columns: an "id" key and name columns, then description,
 * show_in_navigator, flags, icon_url and rank, ending with the registered/updated columns.
 */
using System;

namespace ZenreTix.CD.DSL.Database {

    public static class T_TicketType {
        public const string _Table = "ticket_type";

        public const string TicketTypeId = "id";
        public const string Name = "name";
        /// <summary>
        /// "name_plural" is a separate column from "name".
        /// </summary>
        public const string NamePlural = "name_plural";
        public const string Description = "description";
        public const string ShowInNavigator = "show_in_navigator";
        public const string Flags = "flags";
        public const string IconUrl = "icon_url";
        public const string Rank = "rank";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
