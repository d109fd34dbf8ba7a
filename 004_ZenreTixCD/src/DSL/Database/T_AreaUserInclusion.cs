/*
 * Names the areauserinclusion table, which has the same column layout as areauserassignment: its
 * own key, an area_id, an associate_id and the shared audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_AreaUserInclusion
    {
        public const string _Table = "areauserinclusion";
        public const string AreauserinclusionId = "areauserinclusion_id";
        public const string AreaId = "area_id";
        /// <summary>
        /// associate_id is the same string as T_Associate.AssociateId and
        /// T_AreaUserAssignment.AssociateId.
        /// </summary>
        public const string AssociateId = "associate_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
