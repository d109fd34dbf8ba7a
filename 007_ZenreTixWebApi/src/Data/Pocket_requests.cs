/*
 * Holds plain classes with public auto-properties and no logic. A serializer can build each one
 * through its implicit parameterless constructor and fill it through the setters. No class checks
 * its values or refers to another's state, so any property the sender leaves out keeps its C#
 * default.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the Pocket agent posts; each holds what the agent sets.
    public class Pocket_GetPocketStartupDataRequest
    {
        /// <summary>
        /// An unset array stays null, which is a different value from an empty array, and nothing
        /// here turns one into the other.
        /// </summary>
        public string[] Tables { get; set; }
        /// <summary>
        /// Unset, this holds default(DateTime), the smallest DateTime value, with Kind Unspecified.
        /// </summary>
        public DateTime CurrentClientTime { get; set; }
    }
    public class Pocket_RegisterDeviceForPushNotificationRequest
    {
        public PocketDeviceInfo DeviceInfo { get; set; }
    }
    public class Pocket_GetRegisteredDevicesRequest
    {
        public int AssociateId { get; set; }
    }
    public class Pocket_SetPushNotificationTagsForDeviceRequest
    {
        public string DeviceIdentifier { get; set; }
        public string Tags { get; set; }
    }
    public class Pocket_SetPushNotificationTagsForUserRequest
    {
        public int AssociateId { get; set; }
        public string Tags { get; set; }
    }
    public class Pocket_GetPushNotificationTagsForDeviceRequest
    {
        public string DeviceIdentifier { get; set; }
    }
    public class Pocket_SendPushNotificationRequest
    {
        public int[] AssociateIds { get; set; }
        public PocketNotificationMessage Message { get; set; }
    }
    /// <summary>
    /// It has no properties, so the body carries no input.
    /// </summary>
    public class Pocket_RunAppointmentAlarmBrokerRequest
    {
    }
    public class Pocket_NotifyUsersRequest
    {
        public NotificationEventType NotificationEventType { get; set; }
        public int Id { get; set; }
    }
    public class Pocket_NotificationHandledRequest
    {
        public NotificationEventType NotificationEventType { get; set; }
        public int Id { get; set; }
    }
    public class Pocket_NotificationsHandledRequest
    {
        public NotificationEvent[] NotificationEvents { get; set; }
    }
}
