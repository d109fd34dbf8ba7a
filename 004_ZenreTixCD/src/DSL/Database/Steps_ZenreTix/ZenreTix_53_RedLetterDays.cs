/*
 * Step 53 has no structure or priming code of its own. Its work is the single import file returned
 * by ImpFileNames, in a new list on every call.
 */
using System.Collections.Generic;
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
    [Dictionary(DbUpDatabase.ZenreTix, StepNumber, State)]
    class ZenreTix_53_RedLetterDays : DictionaryStep
    {
		public const int StepNumber = 53;
		public const ReleaseState State = ReleaseState.Development;

		public override string StepDocumentationMD() { return "Update Red Letter Days, table is overwritten, adding Red days for 2005-2030 for 23 countries"; }

		public override List<string> ImpFileNames()
		{
			return new List<string>()
			{
				"I_RLDay.imp"
			};
		}
	}
}
