namespace ZenreTix.CD.DSL.Database
{
    using System;
    
    
    /// <summary>
    /// Table SoapAccess
    ///  holds information on what calls are made from where to where
    /// </summary>
    public static class T_SoapAccess
    {
        
        #pragma warning disable 1591
        
        /// <summary>
        /// The table name is snake_case, not "SoapAccess". The id column is plain "id".
        /// </summary>
        public const string _Table = "soap_access";
        
        public const string SoapAccessId = "id";
        
        public const string AddressFrom = "address_from";
        
        public const string AddressTo = "address_to";
        
        public const string Type = "type";
        
        #pragma warning restore 1591
    }
}
