/*
 * Step 2 of configurablescreens adds a deltaState column, typed by DeltaState, to
 * ConfigurableScreenDelta. It modifies the table that step 1 creates, so that step must already
 * have run.
 */
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ConfigurableScreen
{
    [Dictionary(ConfigurableScreen_01_TableAndEnum.DictionaryName, 2)]
    public class ConfigurableScreen_02_StateEnum : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Added state enum for draft and published state for the json recipe deltas";
        }
        public override void Structure()
        {
            ModifyTable("ConfigurableScreenDelta").AddEnum<DeltaState>("deltaState", "State of the delta, like draft or published");
        }
    }
}
