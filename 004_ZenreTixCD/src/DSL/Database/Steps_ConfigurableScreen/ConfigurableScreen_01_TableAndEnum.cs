/*
 * Step 1 of the configurablescreens dictionary creates the ConfigurableScreenDelta table, whose
 * rows hold JSON deltas to insert into or remove from named SCIL recipes. Steps 2 to 4 reuse
 * DictionaryName in their attributes, so renaming the constant moves them all together.
 */
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ConfigurableScreen
{
    [Dictionary(DictionaryName, 1)]
    public class ConfigurableScreen_01_TableAndEnum : DictionaryStep
    {
        public const string DictionaryName = "configurablescreens";
        public override string StepDocumentationMD()
        {
            return "This table will contain deltas for configurable screens to add and remove from recipes in SCIL";
        }

        public override void Structure()
        {
            // deltaJson passes int.MaxValue as its size, far above the 255 and 1024 given to name
            // and description. appliesTo expects entries such as 'X role8 X', a table name
            // followed by an id between X markers.
            CreateTable("ConfigurableScreenDelta", "Parts of recipes in SCIL to insert or remove in given recipes")
                .AddString("name", "The name of this delta", 255)
                .AddString("description", "The description of this delta", 1024)
                .AddString("recipeId", "The recipe in scil where this delta will be merged",  255, null, null, null, null, true)
                .AddEnum<DeltaType>("deltaType", "Type of delta lik webpanel, but also system, customized.")
                .AddString("deltaJson", "String with the delta to merge into the SCIL recipe", int.MaxValue)
                .AddString("appliesTo", "String on this strict form: 'X <tablename><id> <tablename><id> X' Like X role8 X", ddlWidth: 4000)
                .AddRegisteredUpdated();
        }
    }


}
