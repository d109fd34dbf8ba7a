namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the quotelineconfiguration table
    /// </summary>
    public static class T_QuoteLineConfiguration 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "QuoteLineConfiguration";
        
        /// <summary>
        /// Doc: QuoteLineConfiguration primary key
        /// </summary>
        public const string QuoteLineConfigurationId = "quotelineconfiguration_id";
        
        /// <summary>
        /// Doc: List of fields in Quote alternative the Admin user can configure to be included in the header or QuoteLine
        /// </summary>
        public const string FieldName = "FieldName";
        
        /// <summary>
        /// Doc: Resource Label
        /// </summary>
        public const string LabelRes = "LabelRes";
        
        /// <summary>
        /// Doc: Tooltip for the label
        /// </summary>
        public const string TooltipRes = "TooltipRes";
        
        /// <summary>
        /// Doc: Is an ERP System using this field. Read-only
        /// </summary>
        public const string InUse = "InUse";
        
        /// <summary>
        /// Doc: The Admin user can configure if a field has to be filled in or not
        /// </summary>
        public const string Mandatory = "Mandatory";
        
        /// <summary>
        /// Doc: The Admin user can configure if the user will be allowed to edit a field
        /// </summary>
        public const string Editable = "Editable";
        
        /// <summary>
        /// Doc: Rank decides the sort order
        /// </summary>
        public const string Rank = "Rank";
        
        /// <summary>
        /// Doc: Only used for "editable" fields. Editable fields will auto-show even if they don't have a value because you can edit them. But sometimes that is not wanted, so by setting this flag to "F" , the field will be hidden from the list of fields, when there is no value stored in it.
        /// </summary>
        public const string PreventHide = "PreventHide";
        
        /// <summary>
        /// Doc: To indicate weather the field is editable
        /// </summary>
        public const string RestrictEdit = "RestrictEdit";
        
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
