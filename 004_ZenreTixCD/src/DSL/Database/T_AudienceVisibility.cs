/*
 * Names the AudienceVisibility table, whose columns form two table-and-record pairs (sourceTable
 * with sourceRecord, controllingTable with controllingRecord) alongside constraintEnabled,
 * comment, extraInfo and the shared audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_AudienceVisibility
    {
        public const string _Table = "AudienceVisibility";
        /// <summary>
        /// The key follows the TableName_id pattern (AudienceVisibility_id), like the other
        /// Audience tables.
        /// </summary>
        public const string AudienceVisibilityId = "AudienceVisibility_id";
        public const string SourceTable = "sourceTable";
        public const string SourceRecord = "sourceRecord";
        /// <summary>
        /// controllingTable and controllingRecord are used as a pair, just like sourceTable and
        /// sourceRecord above.
        /// </summary>
        public const string ControllingTable = "controllingTable";
        public const string ControllingRecord = "controllingRecord";
        public const string ConstraintEnabled = "constraintEnabled";
        public const string Comment = "comment";
        public const string ExtraInfo = "extraInfo";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
