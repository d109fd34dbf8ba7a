namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table ShipmentType
    ///  This table defines how to do a shippment, should the information be generated and written to a file (or ftp) or should it be done as a sms shippment. the generation and config for the methos is not part o the data model however.
    /// </summary>
    public static class T_ShipmentType
    {
        
        #pragma warning disable 1591
        
        /// <summary>
        /// This is a list table. ShipmentTypeReservation refers to it through the same spelling,
        /// "ShipmentType_id".
        /// </summary>
        public const string _Table = "ShipmentType";
        
        public const string ShipmentTypeId = "ShipmentType_id";
        
        public const string Name = "name";
        
        /// <summary>
        /// Tooltip comes before Rank here, whereas most list tables declare rank first. The names
        /// are unaffected.
        /// </summary>
        public const string Tooltip = "tooltip";
        
        public const string Rank = "rank";
        
        public const string Deleted = "deleted";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
        
        #pragma warning restore 1591
    }
}
