namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the relationtarget table
    /// </summary>
    public static class T_RelationTarget 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "relationtarget";
        
        /// <summary>
        /// Doc: Primary key.
        /// </summary>
        public const string ReltargetId = "reltarget_id";
        
        /// <summary>
        /// Doc: Reference to relationdefinition table.
        /// </summary>
        public const string ReldefId = "reldef_id";
        
        /// <summary>
        /// Doc: This table is the source/origin of this relation target.
        /// </summary>
        public const string SourceTable = "source_table";
        
        /// <summary>
        /// Doc: This table will get data in it, depending on 'source_table' and 'mode'.
        /// </summary>
        public const string DestinationTable = "destination_table";
        
        /// <summary>
        /// Doc: If this flag is set, the link is visible from both tables who participate in the relation target, as table is reveresed and default relation is depicted in the other table.
        /// </summary>
        public const string Bidirectional = "bidirectional";
        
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
        /// Doc: Update counter.
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }
}
