/*
 * Names the StatusValue table and its columns as string constants. Each row points to its
 * definition through StatusDef_id, the same string as T_StatusDef.StatusDefId. It points to a
 * contact, a person or a project through separate id columns, and each of those is a distinct
 * column name.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table StatusValue
    ///  Status information for a contact or person. The possible informations arranged per contact or person is defined in StatusDef
    /// </summary>
    public static class T_StatusValue
    {
        
        #pragma warning disable 1591
        
        public const string _Table = "StatusValue";
        
        public const string StatusValueId = "StatusValue_id";
        
        public const string StatusDefId = "StatusDef_id";
        
        /// <summary>
        /// ContactId and PersonId use "contact_id" and "person_id", the same values as the matching
        /// constants in T_SelectionMember.
        /// </summary>
        public const string ContactId = "contact_id";
        
        public const string PersonId = "person_id";
        
        public const string ProjectId = "project_id";
        
        public const string Extra1Id = "extra1_id";
        
        public const string Extra2Id = "extra2_id";
        
        public const string IsSignalled = "isSignalled";
        
        public const string NeedsUpdate = "needsUpdate";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
        
        #pragma warning restore 1591
    }
}
