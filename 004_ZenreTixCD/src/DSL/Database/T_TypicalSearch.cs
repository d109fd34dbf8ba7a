/*
 * Holds constants for the "TypicalSearch" table. Its own columns are PascalCase ("Title",
 * "EntityName", "VersionNumber"), while its key "typicalsearch_id" and the registered/updated
 * columns are lower case.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_TypicalSearch {
        public const string _Table = "TypicalSearch";

        public const string TypicalSearchId = "typicalsearch_id";
        public const string Title = "Title";
        public const string Tooltip = "Tooltip";
        public const string EntityName = "EntityName";
        public const string IsEntityDefault = "IsEntityDefault";
        public const string IncludePerson = "IncludePerson";
        public const string Source = "Source";
        public const string VersionNumber = "VersionNumber";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
