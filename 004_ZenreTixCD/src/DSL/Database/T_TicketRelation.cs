/*
 * Holds constants for "ticket_relation". Its "source" and "target" are bare column names without
 * an _id suffix, next to relation_type and the five registered/updated columns.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_TicketRelation {
        public const string _Table = "ticket_relation";

        public const string TicketRelationId = "id";
        public const string Source = "source";
        public const string Target = "target";
        public const string RelationType = "relation_type";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
