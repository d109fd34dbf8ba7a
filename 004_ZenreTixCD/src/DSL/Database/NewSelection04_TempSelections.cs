/*
 * Step 4 of the "NewSelection" dictionary adds a SystemType enum column to selection in Structure.
 * CustomPriming then fills it from older marker values held in source and seltype.
 */
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("NewSelection", 4, ReleaseState.Permanent)]
    class NewSelection04_TempSelections : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return $@"Cleanup 'temporary selection' marking by introducing the IsTemporary field";
        }

        public override void Structure()
        {
			ModifyTable("selection")
				.AddEnum<SelectionSystemType>("SystemType", description: @"Selection system type - defines if this selection is one that is managed by the system, and what kind it is");
		}

		public override void CustomPriming()
		{
			// Rows with source 32767 get SystemType 1 and source reset to 0, and rows with seltype
			// 3 get SystemType 2 and seltype 1.
			ExecuteSql("UPDATE {selection} SET {selection.SystemType} = 1, {selection.source} = 0 WHERE {selection.source} = 32767");
			ExecuteSql("UPDATE {selection} SET {selection.SystemType} = 2, {selection.seltype} = 1 WHERE {selection.seltype} = 3");
			// This runs last and touches only rows that are still NULL, so the values set above
			// are kept.
			ExecuteSql("UPDATE {selection} SET {selection.SystemType} = 0 WHERE {selection.SystemType} IS NULL");
		}
	}
}
