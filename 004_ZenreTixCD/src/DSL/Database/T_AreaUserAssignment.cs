/*
 * Names the areauserassignment table, whose rows pair an area_id with an associate_id beside their
 * own key and the shared audit columns. The table string is entirely lowercase.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_AreaUserAssignment
    {
        public const string _Table = "areauserassignment";
        public const string AreauserassignmentId = "areauserassignment_id";
        /// <summary>
        /// area_id is the same string as T_Area.AreaId, so either constant yields the same column
        /// name.
        /// </summary>
        public const string AreaId = "area_id";
        public const string AssociateId = "associate_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
