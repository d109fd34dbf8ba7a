namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the PushNotificationService table
    /// </summary>
    public static class T_PushNotificationService 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "PushNotificationService";
        
        /// <summary>
        /// Doc: PushNotification primary key.
        /// </summary>
        public const string PushNotificationServiceId = "pushnotificationservice_id";
        
        /// <summary>
        /// Doc: Reference to associate row. Gets filled by system and is non-editable.
        /// </summary>
        public const string AssociateId = "AssociateId";
        
        /// <summary>
        /// Doc: Reference to configuration object.
        /// </summary>
        public const string DeviceIdentifier = "DeviceIdentifier";
        
        /// <summary>
        /// Doc: Device name for administration purposes
        /// </summary>
        public const string DeviceDisplayName = "DeviceDisplayName";
        
        /// <summary>
        /// Doc: Device platform (IOS, Android, Win..etc)
        /// </summary>
        public const string DevicePlatform = "DevicePlatform";
        
        /// <summary>
        /// Doc: Device notification token stored in char(255)
        /// </summary>
        public const string PNSHandle = "PNSHandle";
        
        /// <summary>
        /// Doc: Device tags stored in char(255)
        /// </summary>
        public const string Tags = "Tags";
        
        /// <summary>
        /// Doc: Last update date the PNSHandle replaced the last one
        /// </summary>
        public const string PNSHandleUpdateDate = "PNSHandleUpdateDate";
        
        /// <summary>
        /// Doc: Last notification date. You could have valid notification tokens for a while no notifications are sent to the device for whatever reason (If the user forgets to charge the device)
        /// </summary>
        public const string LastNotificationDate = "LastNotificationDate";
        
        /// <summary>
        /// Doc: Total number of notifications sent to this service. Useful when sending a message if there are issues with the sender
        /// </summary>
        public const string TotalNotificationCount = "TotalNotificationCount";
        
        /// <summary>
        /// Doc: Registration date
        /// </summary>
        public const string Registered = "registered";
        
        /// <summary>
        /// Doc: Reference to associate row. Gets auto-filled by system and is non-editable
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";
        
        /// <summary>
        /// Doc: Updated date
        /// </summary>
        public const string Updated = "updated";
        
        /// <summary>
        /// Doc: Reference to associate row - last update. Gets auto-filled by the system and is non-editable.
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";
        
        /// <summary>
        /// Doc: Counter to ensure simultaneous updates by the same associate do not block.
        /// </summary>
        public const string UpdatedCount = "updatedCount";
        
        /// <summary>
        /// Doc: Device language
        /// </summary>
        public const string Language = "Language";
        
        /// <summary>
        /// Doc: The mobile client version using the notification service
        /// </summary>
        public const string PocketVersion = "PocketVersion";
        
        /// <summary>
        /// Doc: Operating system version of the device using the notification service
        /// </summary>
        public const string OSVersion = "OSVersion";
        
        /// <summary>
        /// Doc: Device time zone represented as a string
        /// </summary>
        public const string TimeZoneId = "TimeZoneId";
    }
}
