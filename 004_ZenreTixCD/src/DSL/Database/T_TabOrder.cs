/*
 * Names the TabOrder table and its columns as string constants. A row holds an associateId, a
 * tabName and a tabOrder alongside the audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table TabOrder
    /// </summary>
    public static class T_TabOrder
    {
        
        #pragma warning disable 1591
        
        public const string _Table = "TabOrder";
        
        public const string TabOrderId = "TabOrder_id";
        
        /// <summary>
        /// The value "associateId" is camel case, unlike "associate_id" in T_Selection.AssociateId
        /// and "registered_associate_id" in this class.
        /// </summary>
        public const string AssociateId = "associateId";
        
        public const string TabName = "tabName";
        
        public const string TabOrder = "tabOrder";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
        
        #pragma warning restore 1591
    }
}
