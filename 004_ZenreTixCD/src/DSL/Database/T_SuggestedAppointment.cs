/*
 * Names the SuggestedAppointment table and its columns. A row can point to a sale stage through
 * saleTypeStageLinkId and to a project status through projectTypeStatusLinkId. It shares those two
 * column names, and the name, rank, tooltip and deleted columns, with T_SuggestedDocument.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table SuggestedAppointment
    ///  NEVER USE THIS TABLE directly - always use SuggestedDocument or SuggestedAppointment library class!!! Note it inherits from the DocumentSuggestion class.
    /// </summary>
    public static class T_SuggestedAppointment
    {
        
        #pragma warning disable 1591
        
        public const string _Table = "SuggestedAppointment";
        
        public const string SuggestedAppointmentId = "SuggestedAppointment_id";
        
        public const string Name = "name";
        
        public const string Rank = "rank";
        
        public const string Tooltip = "tooltip";
        
        public const string Deleted = "deleted";
        
        /// <summary>
        /// The value "saleTypeStageLinkId" differs from T_SaleTypeStageLink.SaleTypeStageLinkId
        /// ("SaleTypeStageLink_id"), so that table's key constant cannot be used to name this
        /// column.
        /// </summary>
        public const string SaleTypeStageLinkId = "saleTypeStageLinkId";
        
        public const string ProjectTypeStatusLinkId = "projectTypeStatusLinkId";
        
        /// <summary>
        /// The value "task_id" uses an underscore, while the other appointment columns, daysFuture,
        /// duration, autoSuggest and text, use camel case.
        /// </summary>
        public const string TaskId = "task_id";
        
        public const string DaysFuture = "daysFuture";
        
        public const string Duration = "duration";
        
        public const string AutoSuggest = "autoSuggest";
        
        public const string Text = "text";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
        
        public const string IsMilestone = "isMilestone";
        
        public const string AssignToMember = "assignToMember";
        
        #pragma warning restore 1591
    }
}
