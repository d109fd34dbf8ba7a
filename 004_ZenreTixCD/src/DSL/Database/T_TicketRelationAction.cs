/*
 * Names the "ticket_relation_action" table and its columns, including separate
 * source_relation_type and target_relation_type columns and a "rank" column.
 */
using System;

namespace ZenreTix.CD.DSL.Database {

    public static class T_TicketRelationAction {
        public const string _Table = "ticket_relation_action";

        public const string TicketRelationActionId = "id";
        public const string Event = "event";
        public const string SourceRelationType = "source_relation_type";
        public const string TargetRelationType = "target_relation_type";
        public const string Action = "action";
        /// <summary>
        /// "rank" is also a column name in T_Task, T_TicketRelationType and T_TicketType; each
        /// class keeps its own constant, so changing one leaves the others as they are.
        /// </summary>
        public const string Rank = "rank";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
