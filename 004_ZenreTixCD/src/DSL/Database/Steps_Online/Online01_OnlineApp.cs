/*
 * Creates the OnlineApp table, keyed by a 255-character clientId, along with the fields
 * AddRegisteredUpdated supplies. It also rebuilds an index on userpreference with its columns in a
 * new order.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_Online
{
    [Dictionary(StepName, 1, ReleaseState.Released)]
    class Online01_OnlineApp : DictionaryStep
    {
        public const string StepName = "Online";

        public override string StepDocumentationMD()
        {
            return "Add table OnlineApp, to echo information about authorizations and usage. Optimize indexes for userpreference table, based on Ops data";
        }

        public override void Structure()
        {
            this.CreateTable("OnlineApp", "Echo and track information about Online Apps and their usage")

                .AddString("clientId", "ID that uniquely identifies the app", 255, Keyfield: true)
                .AddString("displayName", "Name to be displayed in user interface", 255, NotNull: true)
                .AddString("partnerName", "Name of the partner who owns the app", 255, NotNull: true)
                .AddBool("authorizationRevoked", "Has the authorization for this app been revoked", NotNull: true)
                .AddDateTime("lastUsed", "Last app use date (not time, to reduce number of writes)")
                .AddRegisteredUpdated();

            // The old index over prefkey, prefsection, deflevel and owner_id is deleted before the
            // new one is added. The new index covers the same four columns but is led by
            // prefsection. Each change goes through its own ModifyTable call.
            ModifyTable("userpreference")
                .DeleteIndex(new[] { "prefkey", "prefsection", "deflevel", "owner_id" });
            ModifyTable("userpreference")
                .AddIndex(new[] { "prefsection", "prefkey", "deflevel", "owner_id" });
        }
    }
}
