/*
 * Holds "travelcurrent" and its column names. Values mix three styles: lower-case run-together
 * ("systemlevel", "databasetype"), snake_case ("current_id", "last_recordtime") and camelCase
 * ("dbTag", "encryptedComm"). Each must therefore be copied exactly rather than derived from the
 * member name.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_TravelCurrent {
        public const string _Table = "travelcurrent";

        public const string TravelcurrentId = "travelcurrent_id";
        public const string Systemlevel = "systemlevel";
        public const string CurrentId = "current_id";
        public const string CentralId = "central_id";
        public const string AreaId = "area_id";
        /// <summary>
        /// Generated-time columns exist for both central and current: "central_generatedtime" and
        /// "current_generatedtime".
        /// </summary>
        public const string CentralGeneratedtime = "central_generatedtime";
        public const string CurrentGeneratedtime = "current_generatedtime";
        public const string LastRecordtime = "last_recordtime";
        public const string LastRecordnumber = "last_recordnumber";
        public const string FirstRecordnumber = "first_recordnumber";
        public const string LastPlaybacktime = "last_playbacktime";
        public const string LastPlaybacknumber = "last_playbacknumber";
        public const string Databasetype = "databasetype";
        /// <summary>
        /// Three tag columns sit together: dbTag, parentDbTag and centralDbTag.
        /// </summary>
        public const string DbTag = "dbTag";
        public const string ParentDbTag = "parentDbTag";
        public const string CentralDbTag = "centralDbTag";
        /// <summary>
        /// The camelCase columns encryptedComm, defaultMakeReturn and adminLogin keep their capital
        /// letters in the value.
        /// </summary>
        public const string EncryptedComm = "encryptedComm";
        public const string DefaultMakeReturn = "defaultMakeReturn";
        public const string AdminLogin = "adminLogin";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
