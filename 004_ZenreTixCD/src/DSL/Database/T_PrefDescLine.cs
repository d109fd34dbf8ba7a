/*
 * Names the PrefDescLine table and its columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_PrefDescLine
    {
        public const string _Table = "PrefDescLine";

        public const string PrefDescLineId = "PrefDescLine_id";
        /// <summary>
        /// This holds the same "PrefDesc_id" value as T_PrefDesc.PrefDescId, mixed case in both.
        /// </summary>
        public const string PrefDescId = "PrefDesc_id";
        /// <summary>
        /// prefValue and prefShowValue are separate camelCase columns.
        /// </summary>
        public const string PrefValue = "prefValue";
        public const string PrefShowValue = "prefShowValue";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        /// <summary>
        /// description and isBuiltin follow the audit columns, as they do in T_PrefDesc.
        /// </summary>
        public const string Description = "description";
        public const string IsBuiltin = "isBuiltin";

    } // End class
} // End namespace
