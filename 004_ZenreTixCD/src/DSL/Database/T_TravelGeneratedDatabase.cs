/*
 * Holds constants for "travelgenerateddatabase". Values mix "databasetype" and "generatedtime"
 * with camelCase "lastLogId" and "dbTag". The databasetype, area_id and dbTag values share their
 * text with T_TravelCurrent and T_Traveller.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_TravelGeneratedDatabase {
        public const string _Table = "travelgenerateddatabase";

        public const string TravelgenerateddatabaseId = "travelgenerateddatabase_id";
        public const string Databasetype = "databasetype";
        public const string AreaId = "area_id";
        public const string LastLogId = "lastLogId";
        public const string Generatedtime = "generatedtime";
        /// <summary>
        /// The column is simply "state".
        /// </summary>
        public const string State = "state";
        public const string DbTag = "dbTag";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
