/*
 * Holds the "text" table name and its column names as string constants.
 */
using System;

namespace ZenreTix.CD.DSL.Database {

    public static class T_Text {
        public const string _Table = "text";

        public const string TextId = "text_id";
        public const string Type = "type";
        public const string OwnerId = "owner_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        /// <summary>
        /// This holds the same string as _Table, "text". Use this member where a column name is
        /// meant and _Table where the table is meant, so the intent stays readable.
        /// </summary>
        public const string Text = "text";
        public const string Lcid = "lcid";
        public const string Seqno = "seqno";
    }
}
