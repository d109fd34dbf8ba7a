/*
 * Holds constants for "ticket_relation_type": an "id" key, name, paired source/target type and
 * label columns, rank, and the registered/updated columns.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_TicketRelationType {
        public const string _Table = "ticket_relation_type";

        public const string TicketRelationTypeId = "id";
        public const string Name = "name";
        /// <summary>
        /// Source and target each get a type column and a label column, four in all: source_type,
        /// target_type, source_label and target_label.
        /// </summary>
        public const string SourceType = "source_type";
        public const string TargetType = "target_type";
        public const string SourceLabel = "source_label";
        public const string TargetLabel = "target_label";
        public const string Rank = "rank";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
