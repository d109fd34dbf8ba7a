namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table SystemEvent
    ///  Internal database table used to register system events, mostly it is a way to register long, rather long events on the systemlog.
    /// </summary>
    public static class T_SystemEvent
    {
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Long-running events can be stored here. Eta holds an estimate for such an event.
        /// </summary>
        public const string _Table = "SystemEvent";
        
        public const string SystemEventId = "SystemEvent_id";
        
        public const string Scope = "scope";
        
        public const string Owner = "owner";
        
        /// <summary>
        /// Eventkey and Eventmess keep their column spelling, in all lowercase.
        /// </summary>
        public const string Eventkey = "eventkey";
        
        public const string Eventmess = "eventmess";
        
        public const string ExtraInfo = "extraInfo";
        
        public const string Eta = "eta";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
        
        #pragma warning restore 1591
    }
}
