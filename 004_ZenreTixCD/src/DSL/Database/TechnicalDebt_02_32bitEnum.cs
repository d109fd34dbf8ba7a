/*
 * Declares a step whose Structure adds nothing; its documentation text marks it as being for
 * testing.
 */
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
	class TechnicalDebt_02_32bitEnum : DictionaryStep
	{
		public override string StepDocumentationMD()
		{
			return "This step is used for testing, do not check in with the attribute intact";
		}

		public override void Structure()
		{
		}
	}
}
