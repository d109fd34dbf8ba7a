/*
 * Names the AudienceLayout table, with its key, the instanceName and instanceLayout columns, and
 * the shared audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_AudienceLayout
    {
        public const string _Table = "AudienceLayout";
        /// <summary>
        /// The key string AudienceLayout_id differs from audienceLayoutId, the string
        /// AudienceConfig and AudienceLayoutLink use for their layout column.
        /// </summary>
        public const string AudienceLayoutId = "AudienceLayout_id";
        public const string InstanceName = "instanceName";
        public const string InstanceLayout = "instanceLayout";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
