namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the relationdefinitionheadinglink table
    /// </summary>
    public static class T_RelationDefinitionHeadingLink 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "RelDefHeadingLink";
        
        /// <summary>
        /// Doc: Primary key.
        /// </summary>
        public const string ReldefheadinglinkId = "reldefheadinglink_id";
        
        /// <summary>
        /// Doc: Reference to relationdefinition table.
        /// </summary>
        public const string ReldefId = "reldef_id";
        
        /// <summary>
        /// Doc: Reference to heading table.
        /// </summary>
        public const string HeadingId = "heading_id";
        
        /// <summary>
        /// Doc: Registration date.
        /// </summary>
        public const string Registered = "registered";
        
        /// <summary>
        /// Doc: Reference to table associate.
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";
        
        /// <summary>
        /// Doc: Up to date as of last transaction.
        /// </summary>
        public const string Updated = "updated";
        
        /// <summary>
        /// Doc: Reference to table associate.
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";
        
        /// <summary>
        /// Doc: update Counter.
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }
}
