/*
 * Names the Source lookup table and its columns as string constants. It has the same shape as
 * T_Salutation: name, rank, tooltip and deleted columns plus the registered and updated audit
 * columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table Source
    ///  Choices for the source attribute of a contact or person
    /// </summary>
    public static class T_Source
    {
        
        #pragma warning disable 1591
        
        public const string _Table = "Source";
        
        /// <summary>
        /// The key value is "Source_id", with a lowercase suffix, unlike the "_Id" ending of
        /// T_Salutation.SalutationId.
        /// </summary>
        public const string SourceId = "Source_id";
        
        public const string Name = "name";
        
        public const string Rank = "rank";
        
        public const string Tooltip = "tooltip";
        
        public const string Deleted = "deleted";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
        
        #pragma warning restore 1591
    }
}
