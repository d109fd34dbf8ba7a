/*
 * Step 1 of the "Pocket" dictionary creates PushNotificationService. Each row holds one device
 * handle for an associate: the device identity, its platform, the handle needed for direct pushes,
 * a tag filter and delivery counters. Steps 2 and 3 of the same dictionary add more columns to
 * this table.
 */
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Unlike steps 1 of other dictionaries here, the attribute takes its name from the
    /// DictionaryName constant.
    /// </summary>
    [Dictionary(DictionaryName, 1, ReleaseState.Permanent)]
    public class PocketStep01 : DictionaryStep
    {
        /// <summary>
        /// Table Name.
        /// </summary>
        public const string DictionaryName = "Pocket";

        /// <summary>
        /// Structure this dictionary step.
        /// </summary>
        /// <see cref="DictionaryStep.Structure"/>
        public override void Structure()
        {
            // Only AssociateId, DeviceIdentifier, DevicePlatform and PNSHandle are required. Tags
            // holds comma-separated name=0/1 pairs up to 3072 characters, and PNSHandle allows
            // 1024 characters for platform handles.
            CreateTable("PushNotificationService", description: @"Used for storing handles to user devices that should receive push notifications")
                .AddForeignKey("AssociateId", "associate", required: true, description: "To whom does this handle belong")
                .AddString("DeviceIdentifier", 256, required: true, description: @"Unique device identifier")
                .AddString("DeviceDisplayName", 256, description: @"Userfriendly name for device. Ex: 'My iPhone 5S'")
                .AddEnum<NotificationPlatform>("DevicePlatform", required: true, description: @"Device platform. Apple, Google, Microsoft, etc.")
                .AddString("PNSHandle", 1024, required: true, description: @"The platform specific handle needed for pushing messages directly to this device")
                .AddString("Tags", 3072, description: @"Comma separated list of notification types this device should or should not receive notifications about. Ex: 'invitations=0,meetings=1")
                .AddDateTime("PNSHandleUpdateDate", description: @"When was the PNSHandle for this device last updated")
                .AddDateTime("LastNotificationDate", description: @"When was a notification last sent to this device")
                .AddInt("TotalNotificationCount", description: @"How many notifications have been sent to this device")
                .AddRegisteredUpdated()
                ;
        }
    }
}
