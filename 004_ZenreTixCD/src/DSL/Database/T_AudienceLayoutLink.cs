/*
 * Names the AudienceLayoutLink table: an audienceLayoutId, a table-and-record pair in targetTable
 * and targetRecord, a comment, and the shared audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_AudienceLayoutLink
    {
        public const string _Table = "AudienceLayoutLink";
        public const string AudienceLayoutLinkId = "AudienceLayoutLink_id";
        public const string AudienceLayoutId = "audienceLayoutId";
        /// <summary>
        /// targetTable and targetRecord are read together as one pair; neither names a column on
        /// its own.
        /// </summary>
        public const string TargetTable = "targetTable";
        public const string TargetRecord = "targetRecord";
        public const string Comment = "comment";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
