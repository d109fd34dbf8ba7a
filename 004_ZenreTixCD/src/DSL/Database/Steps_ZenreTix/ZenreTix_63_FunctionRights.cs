/*
 * Step 63 has no structure changes. ImpFileNames returns two import files in a fixed order, the
 * function-right file before its locale-text file, in a new list on each call.
 */
using System.Collections.Generic;
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
    [Dictionary(DbUpDatabase.ZenreTix, 63, ReleaseState.Development)]
    class ZenreTix_63_FunctionRights : DictionaryStep
    {
        public override string StepDocumentationMD() { return "New functional right for hiding Service and Mailings button and screen"; }
		public override List<string> ImpFileNames()
		{
            return new List<string>()
            {
                "I_FunctionRight_HideScreens.imp",
                "I_ImportLocaleText_FuncHideScreens.imp",
			};
		}
	}
}
