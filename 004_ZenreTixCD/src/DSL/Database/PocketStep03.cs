/*
 * Step 3 of the "Pocket" dictionary adds two 256-character columns to PushNotificationService:
 * PocketVersion for the app version and OSVersion for the device's operating system version.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary(DictionaryName, 3, ReleaseState.Permanent)]
    class PocketStep03 : DictionaryStep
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
            ModifyTable("PushNotificationService")
                .AddString("PocketVersion", 256, description: $"The version of Pocket CRM this device is using")
                .AddString("OSVersion", 256, description: $"The operating system version this device is using");
        }
    }
}
