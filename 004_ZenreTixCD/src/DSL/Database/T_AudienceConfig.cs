/*
 * Names the AudienceConfig table: configName and configValue columns with a seqno, tied to a
 * layout through audienceLayoutId, plus the shared audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_AudienceConfig
    {
        public const string _Table = "AudienceConfig";
        public const string AudienceConfigId = "AudienceConfig_id";
        /// <summary>
        /// AudienceLayoutId here is audienceLayoutId, but T_AudienceLayout.AudienceLayoutId is
        /// AudienceLayout_id. A join therefore needs each class's own constant on its own side.
        /// </summary>
        public const string AudienceLayoutId = "audienceLayoutId";
        public const string ConfigName = "configName";
        public const string ConfigValue = "configValue";
        public const string Seqno = "seqno";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
