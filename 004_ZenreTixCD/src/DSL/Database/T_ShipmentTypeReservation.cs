namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table ShipmentTypeReservation
    ///  Personas can be "signed up" for a shippment, eg to test a new shippment method before it goes out serverwide.
    /// </summary>
    public static class T_ShipmentTypeReservation
    {
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Each row links one person to one shipment type.
        /// </summary>
        public const string _Table = "ShipmentTypeReservation";
        
        public const string ShipmentTypeReservationId = "ShipmentTypeReservation_id";
        
        public const string PersonId = "person_id";
        
        /// <summary>
        /// The spelling matches the ShipmentType primary key exactly, including case.
        /// </summary>
        public const string ShipmentTypeId = "ShipmentType_id";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
        
        #pragma warning restore 1591
    }
}
