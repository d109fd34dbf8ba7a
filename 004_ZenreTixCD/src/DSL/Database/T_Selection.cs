/*
 * Names the selection table and its columns; the table value is the lowercase "selection". Member
 * rows live in T_SelectionMember, whose SelectionId holds the same "selection_id" value as this
 * key. Because every member is a const string, the values are fixed into referencing assemblies
 * when those assemblies compile.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table Selection
    ///  Holds the definitions of selections. Complemetary table to SelectionMember, which holds the members of the selections.
    /// </summary>
    public static class T_Selection
    {
        
        #pragma warning disable 1591
        
        public const string _Table = "selection";
        
        public const string SelectionId = "selection_id";
        
        /// <summary>
        /// The value is "associate_id", unlike T_TabOrder.AssociateId, whose value is
        /// "associateId", so the two constants are not interchangeable.
        /// </summary>
        public const string AssociateId = "associate_id";
        
        public const string GroupIdx = "group_idx";
        
        public const string Name = "name";
        
        public const string TextId = "text_id";
        
        public const string PostitTextId = "postitText_Id";
        
        public const string Visibility = "visibility";
        
        public const string Seltype = "seltype";
        
        /// <summary>
        /// The value "searchCat_id" matches T_SearchCat.SearchCatId ("SearchCat_id") apart from
        /// letter case.
        /// </summary>
        public const string SearchCatId = "searchCat_id";
        
        public const string CompanyUnique = "companyUnique";
        
        public const string SoundEx = "soundEx";
        
        public const string Source = "source";
        
        public const string MemberCount = "memberCount";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
        
        public const string IncludePerson = "includePerson";
        
        /// <summary>
        /// This has the same value, "targetTableNumber", as T_SelectionMember.TargetTableNumber,
        /// while T_Sequence.TableNumber uses "TableNumber".
        /// </summary>
        public const string TargetTableNumber = "targetTableNumber";
        
        public const string Done = "done";
        
        public const string CombinationType = "combinationType";
        
        public const string LeftSelectionId = "leftSelectionId";
        
        public const string RightSelectionId = "rightSelectionId";
        
        public const string DashboardTileDefinitionId = "dashboard_tile_definition_id";
        
        public const string SystemType = "SystemType";
        
        public const string ChartKey = "chartKey";
        
        /// <summary>
        /// Each of these two time columns has a matching "By" column: lastLoaded with lastLoadedBy,
        /// and lastMembershipChange with lastMembershipChangeBy.
        /// </summary>
        public const string LastLoaded = "lastLoaded";
        
        public const string LastLoadedBy = "lastLoadedBy";
        
        public const string LastMembershipChange = "lastMembershipChange";
        
        public const string LastMembershipChangeBy = "lastMembershipChangeBy";
        
        #pragma warning restore 1591
    }
}
