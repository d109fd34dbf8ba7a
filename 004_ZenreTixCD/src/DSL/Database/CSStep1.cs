/*
 * Version 1 of the CS dictionary changes no structure. Its priming only sets the value of registry
 * row 341 to 0.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
	[Dictionary("CS", 1, ReleaseState.released)]
	public class CSStep1 : DictionaryStep
	{
		public const string DictionaryName = "CS";

		public override void CustomPriming()
		{
			ExecuteSql(
				@"UPDATE {registry} SET {registry.value} = 0 where {registry.reg_id} = 341",
				null);
		}
	}
}
