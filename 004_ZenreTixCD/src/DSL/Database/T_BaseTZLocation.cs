/*
 * Names the BaseTZLocation table: a TZLocation_id, a validFrom, a databaseId, a description, and
 * the shared audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_BaseTZLocation
    {
        public const string _Table = "BaseTZLocation";
        public const string BaseTZLocationId = "BaseTZLocation_id";
        /// <summary>
        /// TZLocation_id here differs from the tzLocationId column strings in T_Associate and
        /// T_ChatTopic, although the member names are nearly the same.
        /// </summary>
        public const string TZLocationId = "TZLocation_id";
        public const string ValidFrom = "validFrom";
        public const string DatabaseId = "databaseId";
        public const string Description = "description";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
