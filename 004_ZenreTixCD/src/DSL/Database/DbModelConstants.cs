namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Property names stored in a field context; the strings themselves are the keys, so changing a
    /// value breaks existing stored contexts.
    /// </summary>
    public static class DbModelConstants
    {
        public const string AutogenGuid = "AutogenGuid";
        public const string SoftDelete = "SoftDelete";
        public const string DeletedDate = "DeletedDate";
        public const string DoNotTrimTrailingWhitespace = "DoNotTrimTrailingWhitespace"; // DoNotTrimTrailingWhitespace is the name of the property in field context
        /// <summary>
        /// An offset of -60 means sixty minutes behind UTC; a missing or null value is treated as
        /// UTC, an offset of 0.
        /// </summary>
        public const string TimeZoneConvert = "TimeZoneConvert"; //value is a data offset in minutes (e.g. -60), if null or ommited, means UTC (e.g. 0)
        public const string DefaultActiveUser = "defaultActiveUser"; //string value = default behavior set on fieldection context
        /// <summary>
        /// Note the key is lowercase-first, unlike most keys here, so lookups must match that case.
        /// </summary>
        public const string DefaultNow = "defaultNow"; // the name of the property in field context - boolean value (false = expression mandatory, true = optional)
        /// <summary>
        /// The int alone has no unit; Minutes or Seconds marks which one it holds.
        /// </summary>
        public const string TimeSpan = "TimeSpan"; // value is an int of minutes, seconds or other value
        public const string Minutes = "Minutes"; // value is just a marker for time span in minutes
        public const string Seconds = "Seconds"; // value is just a marker for time span in seconds
        public const string Searchable = "Searchable"; // full-text search is available for this field - corresponding to mssql's FullTextStyle 
        /// <summary>
        /// The constant name IsPublic maps to the stored key "Public".
        /// </summary>
        public const string IsPublic = "Public"; // API access for setting/retrieving a property is public (exposed via SOAP/REST/etc) 
        public const string Deleted = "Deleted"; // API access via SOAP/REST/etc does not expose actual property, but deleted status for property (useful for crash recovery) 
        public const string ReadOnly = "ReadOnly"; // API access for setting/retrieving a property is read-only (exposed via SOAP/REST/etc) 
        public const string DropDown = "DropDown"; //dropdown is available for this field where value is a List name (e.g. a cpp list name api.setting.sale.dropdown)
        /// <summary>
        /// Bypasses HTML escaping on render, so only content that is saved and downloaded from a
        /// known source should carry it.
        /// </summary>
        public const string DontEscape = "DontEscape"; //string will not be escaped in HTML context when rendered, should only be used when font is saved and downloaded trusted
        public const string Hidden = "Hidden";  // Field is hidden for webclient field designer / selection view
        public const string NotEmpty = "NotEmpty";
        public const string Indexed = "Indexed"; // value is a index type (one or several)
        public const string ViewInSearch = "ViewInSearch"; // Viewer will contain this in search results view
        public const string ViewInList = "ViewInList"; // Viewer will contain this in list results view
        public const string BlockMassOperations = "BlockMassOperations";
        public const string TempTable = "TempTable";
    }
}
