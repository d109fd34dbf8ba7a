namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table SelectionMember
    ///  Holds the members of the selections. Complemetary table to Selection, which holds the definitions of selections. The header table is loaded all the time (if the selection is in the register) while this table is loaded on demand.
    /// </summary>
    public static class T_SelectionMember
    {
        
        #pragma warning disable 1591
        
        /// <summary>
        /// The table name is lowercase. Member rows refer to their selection through
        /// "selection_id".
        /// </summary>
        public const string _Table = "selectionmember";
        
        public const string SelectionmemberId = "selectionmember_id";
        
        public const string SelectionId = "selection_id";
        
        public const string ContactId = "contact_id";
        
        /// <summary>
        /// A member row carries contact and person columns as well as a generic target table number
        /// and record id.
        /// </summary>
        public const string PersonId = "person_id";
        
        public const string TargetTableNumber = "targetTableNumber";
        
        public const string TargetRecordId = "targetRecordId";
        
        #pragma warning restore 1591
    }
}
