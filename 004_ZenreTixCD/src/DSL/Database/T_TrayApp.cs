/*
 * Names the "TrayApp" table and its columns. The key is "TrayApp_id", but the associate column is
 * camelCase "associateId", unlike the "associate_id" used elsewhere here.
 */
using System;

namespace ZenreTix.CD.DSL.Database {

    public static class T_TrayApp {
        public const string _Table = "TrayApp";

        public const string TrayAppId = "TrayApp_id";
        public const string AssociateId = "associateId";
        public const string PageGenerated = "pageGenerated";
        public const string PresenceDetected = "presenceDetected";
        public const string Guid = "guid";
        /// <summary>
        /// "lcid" is also a column text in T_Text.
        /// </summary>
        public const string Lcid = "lcid";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
