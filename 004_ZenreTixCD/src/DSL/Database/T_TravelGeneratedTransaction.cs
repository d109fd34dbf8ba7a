/*
 * Names "travelgeneratedtransaction" and its columns. These are travel_id, the pair
 * tranlogfirst_id and tranloglast_id, recordstatus, transmissionnumber and transmissiontype, then
 * the registered/updated columns.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_TravelGeneratedTransaction {
        public const string _Table = "travelgeneratedtransaction";

        public const string TravelgeneratedtransactionId = "travelgeneratedtransaction_id";
        public const string TravelId = "travel_id";
        /// <summary>
        /// These ids put "first" and "last" inside the name, as in "tranlogfirst_id", unlike
        /// "first_recordnumber" in T_TravelCurrent, so no single pattern produces both.
        /// </summary>
        public const string TranlogfirstId = "tranlogfirst_id";
        public const string TranloglastId = "tranloglast_id";
        public const string Recordstatus = "recordstatus";
        public const string Transmissionnumber = "transmissionnumber";
        public const string Transmissiontype = "transmissiontype";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
