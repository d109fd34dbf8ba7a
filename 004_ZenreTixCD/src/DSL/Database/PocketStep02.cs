/*
 * Step 2 of the "Pocket" dictionary adds a 256-character Language column to
 * PushNotificationService, naming the language for translated messages sent to that device.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary(DictionaryName, 2, ReleaseState.Permanent)]
    class PocketStep02 : DictionaryStep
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
                .AddString("Language", 256, description: $"The language to send translated messages in");
        }
    }
}
