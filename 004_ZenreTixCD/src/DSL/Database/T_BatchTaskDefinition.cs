/*
 * Names the BatchTaskDefinition table: a name and description, run settings from isMultiPass to
 * autoRestartCount, an assemblyVersion, and the shared audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_BatchTaskDefinition
    {
        public const string _Table = "BatchTaskDefinition";
        /// <summary>
        /// The key BatchTaskDefinition_id is the same string that T_BatchTask.BatchTaskDefinitionId
        /// holds.
        /// </summary>
        public const string BatchTaskDefinitionId = "BatchTaskDefinition_id";
        public const string Name = "name";
        public const string Description = "description";
        /// <summary>
        /// The settings columns from isMultiPass to assemblyVersion are all camelCase, in contrast
        /// to the TableName_id key above them.
        /// </summary>
        public const string IsMultiPass = "isMultiPass";
        public const string StartInterval = "startInterval";
        public const string MinimumSleepTime = "minimumSleepTime";
        public const string Timeout = "timeout";
        public const string AutoRestartCount = "autoRestartCount";
        public const string AssemblyVersion = "assemblyVersion";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
