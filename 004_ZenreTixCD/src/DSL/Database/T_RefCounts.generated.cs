using System;

namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the RefCounts table
    /// </summary>
    public static class T_RefCounts 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "RefCounts";
        
        /// <summary>
        /// Doc: Primary key
        /// </summary>
        public const string RefCountsId = "RefCounts_id";
        
        /// <summary>
        /// Doc: Sequence number for the table + field we're counting. One counter per field
        /// </summary>
        public const string FieldId = "fieldId";
        
        /// <summary>
        /// Doc: Every count can have a parent. Zero = parent associate_id
        /// </summary>
        public const string RecordId = "recordId";
        
        /// <summary>
        /// Doc: Value of last reserved key
        /// </summary>
        public const string CurrentValue = "currentValue";
        
        /// <summary>
        /// Doc: Non-null only for fieldId='travelNo'
        /// </summary>
        public const string TravelPrefix = "travelPrefix";
        
        /// <summary>
        /// Doc: Non-null only for fieldId='satNo'
        /// </summary>
        public const string SatPrefix = "satPrefix";
        
        /// <summary>
        /// Doc: Misc. flag for various field types
        /// </summary>
        public const string Flags = "flags";
        
        /// <summary>
        /// Doc: Registration date
        /// </summary>
        public const string Registered = "registered";
        
        /// <summary>
        /// Doc: Reference to associate row. Gets auto-filled by system and is non-editable
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";
        
        /// <summary>
        /// Doc: Updated date
        /// </summary>
        public const string Updated = "updated";
        
        /// <summary>
        /// Doc: Reference to associate row - last update. Gets auto-filled by the system and is non-editable.
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";
        
        /// <summary>
        /// Doc: Counter to ensure simultaneous updates by the same associate do not block.
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }
}
