using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
    /// <summary>
    /// Step 70 of the ZenreTix dictionary; the number orders this step among the others, so it must
    /// stay unique within that dictionary.
    /// </summary>
    [Dictionary("ZenreTix", 70, ReleaseState.Released)]
    public class ZenreTix_70_BatchTask_AddFileName : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Added filename field to BatchTask table to be used by ExportArchiveBatchTask.";
        }

        public override void Structure()
        {
            // 260 is the maximum length stored for the file name.
            this.ModifyTable("BatchTask")
                    .AddString("FileName", "The filename related to the batchtask.", 260);
        }
    }
}
