/*
 * Names the ComptrGroupLink table; each row pairs a comptr_id with a group_id beside its own key
 * and the shared audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_ComptrGroupLink
    {
        public const string _Table = "ComptrGroupLink";
        public const string ComptrgrouplinkId = "comptrgrouplink_id";
        /// <summary>
        /// comptr_id here differs in case from the Comptr_id key string in T_Comptr.
        /// </summary>
        public const string ComptrId = "comptr_id";
        public const string GroupId = "group_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
