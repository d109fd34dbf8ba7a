/*
 * Holds the table "traveltransactionlog" and its nine column names: the key, "ttime",
 * prev_record_id, type, associate_id, tablenumber, record_id, flags and application_id. It has no
 * registered/updated columns.
 */
using System;

namespace ZenreTix.CD.DSL.Database {

    public static class T_TravelTransactionLog {
        public const string _Table = "traveltransactionlog";

        public const string TraveltransactionlogId = "traveltransactionlog_id";
        public const string Ttime = "ttime";
        public const string PrevRecordId = "prev_record_id";
        public const string Type = "type";
        public const string AssociateId = "associate_id";
        public const string Tablenumber = "tablenumber";
        public const string RecordId = "record_id";
        public const string Flags = "flags";
        public const string ApplicationId = "application_id";
    }
}
