/*
 * Gives the associate table name and its column names as constants. The key string associate_id is
 * the one AreaUserAssignment, AreaUserInclusion, AssociateGroupLink, AssociateHeadingLink and
 * Appointment use for their associate column. It is also the ending of registered_associate_id and
 * updated_associate_id.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_Associate
    {
        public const string _Table = "associate";
        public const string AssociateId = "associate_id";
        public const string Name = "name";
        public const string Rank = "rank";
        public const string Tooltip = "tooltip";
        public const string Deleted = "deleted";
        public const string GroupIdx = "group_idx";
        public const string Lastlogin = "lastlogin";
        public const string Lastlogout = "lastlogout";
        public const string PersonId = "person_id";
        public const string Checklistlimit = "checklistlimit";
        public const string Type = "type";
        public const string UserFlags = "userFlags";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string IsLocation = "isLocation";
        /// <summary>
        /// TzLocationId maps to tzLocationId here, unlike T_BaseTZLocation.TZLocationId, which maps
        /// to TZLocation_id.
        /// </summary>
        public const string TzLocationId = "tzLocationId";
        public const string LocationAddress = "locationAddress";
        /// <summary>
        /// EjUserId maps to ejuserId with a lowercase u, while T_AssociateHistory.EjUserId maps to
        /// ejUserId, so the same member name yields two strings that differ in case.
        /// </summary>
        public const string EjUserId = "ejuserId";
        public const string EncryptedCheck = "encryptedCheck";
        public const string UserName = "userName";
        public const string WaitingForApproval = "waiting_for_approval";
    }
}
