/*
 * Names the TZLocation table and its columns. The rule tables T_TZStdRule and T_TZDstRule refer to
 * a location through a column whose value, "TZLocationId", differs from this key's
 * "TZLocation_id".
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table TZLocation
    /// </summary>
    public static class T_TZLocation
    {
        
        #pragma warning disable 1591
        
        public const string _Table = "TZLocation";
        
        public const string TZLocationId = "TZLocation_id";
        
        public const string CountryId = "countryId";
        
        public const string LocationCode = "locationCode";
        
        public const string GroupName = "groupName";
        
        public const string RegionName = "regionName";
        
        public const string Cities = "cities";
        
        public const string ShortName = "shortName";
        
        public const string Description = "description";
        
        public const string IsBuiltIn = "isBuiltIn";
        
        public const string IsActive = "isActive";
        
        /// <summary>
        /// The constant is named Deleted, but its column value is "isDeleted". On other tables here
        /// the name and value agree, for example T_Tags.Deleted maps to "deleted".
        /// </summary>
        public const string Deleted = "isDeleted";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
        
        #pragma warning restore 1591
    }
}
