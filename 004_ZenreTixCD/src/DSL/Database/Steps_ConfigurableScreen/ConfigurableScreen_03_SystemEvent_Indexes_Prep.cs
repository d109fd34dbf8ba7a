/*
 * Step 3 empties SystemEvent in CustomPriming; the DELETE has no WHERE clause, so it removes every
 * row and step 4's unique index meets no duplicates.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ConfigurableScreen
{
    [Dictionary(ConfigurableScreen_01_TableAndEnum.DictionaryName, 3)]
    internal class ConfigurableScreen_03_SystemEvent_Indexes_Prep : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Clear out all rows in SystemEvent, in preparation for a unique index to be defined";
        }
        public override void CustomPriming()
        {
            ExecuteSql("DELETE {SystemEvent}");
        }
    }
}
