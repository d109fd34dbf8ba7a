/*
 * Step 4 makes the combination of eventkey, scope and owner unique on SystemEvent. A second row
 * with the same three values is rejected, and that rejection is what the event locking relies on.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ConfigurableScreen
{
    [Dictionary(ConfigurableScreen_01_TableAndEnum.DictionaryName, 4)]
    internal class ConfigurableScreen_04_SystemEvent_Indexe : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Create unique index on SystemEvent, to support multi-user-safe event locking";
        }

        public override void Structure()
        {
            ModifyTable("SystemEvent")
                .AddUniqueIndex("eventkey", "scope", "owner");
        }
    }
}
