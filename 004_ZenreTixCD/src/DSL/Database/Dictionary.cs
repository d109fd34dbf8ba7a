// The names the steps and enums were written with, for what this part has under other names.
global using AreaDefinitionClass = ZenreTix.CD.DSL.Database.Dictionary;
global using DbUpDatabase = ZenreTix.CD.DSL.Database.Dictionary;
global using Product = ZenreTix.CD.DSL.Database.Dictionary;
global using Assembly = ZenreTix.CD.DSL.Database.AssemblyNames;
global using AppntRecordType = ZenreTix.CD.Database.TaskType;
global using AppntDirection = ZenreTix.CD.Database.TaskDirection;
global using RelationToOwner = ZenreTix.CD.Database.RoleRelationToOwner;
global using RecurrenceSubPattern = ZenreTix.CD.Database.RecurrenceDailyPattern;
global using CriterionLinkType = ZenreTix.CD.Database.InterRestrictionOperator;

namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Names of the dictionaries, as the steps' Dictionary attributes give them.
    /// </summary>
    public static class Dictionary
    {
        public const string ZenreTix = "ZenreTix";
        public const string chat = "chat";
        public const string ConsentManagement = "ConsentManagement";
        public const string CollaborationMeeting = "CollaborationMeeting";
    }

    /// <summary>
    /// Names of the assemblies the DbEnum attributes generate into.
    /// </summary>
    public static class AssemblyNames
    {
        public const string Data = "ZenreTix.Data";
    }
}
