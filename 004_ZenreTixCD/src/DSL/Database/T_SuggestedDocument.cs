/*
 * Names the SuggestedDocument table and its columns. Its name, rank, tooltip, deleted,
 * saleTypeStageLinkId and projectTypeStatusLinkId values are identical to those in
 * T_SuggestedAppointment. The doctmpl_id, header and our_ref columns appear only here.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table SuggestedDocument
    ///  NEVER USE THIS TABLE directly - always use SuggestedDocument or SuggestedAppointment library class!!! Note it inherits from the DocumentSuggestion class.
    /// </summary>
    public static class T_SuggestedDocument
    {
        
        #pragma warning disable 1591
        
        public const string _Table = "SuggestedDocument";
        
        public const string SuggestedDocumentId = "SuggestedDocument_id";
        
        public const string Name = "name";
        
        public const string Rank = "rank";
        
        public const string Tooltip = "tooltip";
        
        public const string Deleted = "deleted";
        
        /// <summary>
        /// This is the same string as T_SuggestedAppointment.SaleTypeStageLinkId, so either
        /// constant yields the same column name.
        /// </summary>
        public const string SaleTypeStageLinkId = "saleTypeStageLinkId";
        
        public const string ProjectTypeStatusLinkId = "projectTypeStatusLinkId";
        
        /// <summary>
        /// DocTmplId and OurRef map to the underscored "doctmpl_id" and "our_ref", unlike the
        /// camel-case names of the link columns above them.
        /// </summary>
        public const string DocTmplId = "doctmpl_id";
        
        public const string Header = "header";
        
        public const string OurRef = "our_ref";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
        
        #pragma warning restore 1591
    }
}
