/*
 * Adds an integer TimeZoneId column to PushNotificationService as step 6 of the Pocket dictionary,
 * so that dates in messages can be shown in a chosen time zone. The documentation string records
 * why the change was made.
 */
namespace ZenreTix.CD.DSL.Database
{
    using StepModel = V1.StepModel;

    [StepModel.Dictionary("Pocket", 6, StepModel.ReleaseState.BetaAgainstUnreleasedCore)]
    class PocketStep06_AddTimeZoneToPushNotificationService : StepModel.DictionaryStep
    {
        public override void Structure()
        {
            ModifyTable("PushNotificationService")
                .AddInt("TimeZoneId", "The timezone to show for dates in messages");
        }

        public override string StepDocumentationMD()
        {
            return "Add TimeZoneId field to PushNotificationService, so notifications can use the recipients preferred timezone";
        }
    }
}
