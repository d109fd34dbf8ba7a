/*
 * Holds constants for "travelidmapping". Besides its key, it names associate_id, table_number,
 * local_id, parent_id, counter and camelCase "cdbName", plus the registered/updated columns.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_TravelIDMapping {
        public const string _Table = "travelidmapping";

        public const string TravelidmappingId = "travelidmapping_id";
        public const string AssociateId = "associate_id";
        /// <summary>
        /// The value is "table_number" with an underscore, while T_TravelTransactionLog uses
        /// "tablenumber" without one.
        /// </summary>
        public const string TableNumber = "table_number";
        public const string LocalId = "local_id";
        public const string ParentId = "parent_id";
        public const string Counter = "counter";
        public const string CdbName = "cdbName";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
