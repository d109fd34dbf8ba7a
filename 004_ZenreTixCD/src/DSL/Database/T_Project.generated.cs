namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the project table
    /// </summary>
    public static class T_Project 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "project";
        
        /// <summary>
        /// Doc: project primary key
        /// </summary>
        public const string ProjectId = "project_id";
        
        /// <summary>
        /// Doc: Project name
        /// </summary>
        public const string Name = "name";
        
        /// <summary>
        /// Doc: Project number
        /// </summary>
        public const string ProjectNumber = "project_number";
        
        /// <summary>
        /// Reference to the project type. The column name ends in _idx rather than _id, so build
        /// queries from this constant and do not derive the name.
        /// </summary>
        public const string TypeIdx = "type_idx";
        
        /// <summary>
        /// Reference to the project status. The column name ends in _idx rather than _id, so build
        /// queries from this constant and do not derive the name.
        /// </summary>
        public const string StatusIdx = "status_idx";
        
        /// <summary>
        /// Doc: Reference to responsible associate
        /// </summary>
        public const string AssociateId = "associate_id";
        
        /// <summary>
        /// Doc: Text part of project
        /// </summary>
        public const string TextId = "text_id";
        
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
        /// Doc: Reference to associate row - last update. Gets auto-filled by the system and is nen-editable.
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";
        
        /// <summary>
        /// Doc: Field for user defined data
        /// </summary>
        public const string UserdefId = "userdef_id";
        
        /// <summary>
        /// Doc: Search on sounded name
        /// </summary>
        public const string SoundEx = "soundEx";
        
        /// <summary>
        /// Doc: Source attribute  ('P'=project)
        /// </summary>
        public const string Source = "source";
        
        /// <summary>
        /// Doc: Reference to extra userdef table
        /// </summary>
        public const string Userdef2Id = "userdef2_id";
        
        /// <summary>
        /// Doc: Reserved.
        /// </summary>
        public const string PostitTextId = "postitText_id";
        
        /// <summary>
        /// Doc: Counter to ensure simultaneous updates by the same user do not block.
        /// </summary>
        public const string UpdatedCount = "updatedCount";
        
        /// <summary>
        /// Doc: Administrative group this project belongs to
        /// </summary>
        public const string GroupId = "group_id";
        
        /// <summary>
        /// Doc: Timezone for this project. All date calculations are based on this timezone.
        /// </summary>
        public const string TzLocationId = "tzLocationId";
        
        /// <summary>
        /// Doc: Number of links to other records than parent
        /// </summary>
        public const string ActiveLinks = "activeLinks";
        
        /// <summary>
        /// Doc: Completion in percent, if your company uses it
        /// </summary>
        public const string Done = "done";
        
        /// <summary>
        /// Doc: Estimated category completion date
        /// </summary>
        public const string EndDate = "endDate";
        
        /// <summary>
        /// Doc: Next milestone date (read only, from milestone module)
        /// </summary>
        public const string NextMilestoneDate = "nextMilestoneDate";
        
        /// <summary>
        /// Doc: Points to the appointment row that holds the 'active' milestone (read only, from milestone module)
        /// </summary>
        public const string NmdAppointmentId = "nmdAppointment_id";
        
        /// <summary>
        /// Doc: Active links to ERP project system
        /// </summary>
        public const string ActiveErpLinks = "activeErpLinks";
    }
}
