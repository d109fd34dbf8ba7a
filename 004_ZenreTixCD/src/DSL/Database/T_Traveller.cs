/*
 * Holds constants for "traveller", which shares many column texts with T_TravelCurrent, such as
 * systemlevel, area_id, last_recordtime, last_playbacknumber, databasetype, encryptedComm, dbTag
 * and defaultMakeReturn. Each class still holds its own copy, so a change to one does not reach
 * the other.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_Traveller {
        public const string _Table = "traveller";

        public const string TravellerId = "traveller_id";
        public const string Systemlevel = "systemlevel";
        public const string TravelId = "travel_id";
        public const string AreaId = "area_id";
        /// <summary>
        /// Traveller has a single "generatedtime" column, where T_TravelCurrent has central_ and
        /// current_ variants.
        /// </summary>
        public const string Generatedtime = "generatedtime";
        public const string LastRecordtime = "last_recordtime";
        public const string LastRecordnumber = "last_recordnumber";
        public const string LastPlaybacktime = "last_playbacktime";
        public const string LastPlaybacknumber = "last_playbacknumber";
        public const string Databasetype = "databasetype";
        public const string EncryptedComm = "encryptedComm";
        public const string DbTag = "dbTag";
        public const string DefaultMakeReturn = "defaultMakeReturn";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
