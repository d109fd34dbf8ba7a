/*
 * Version 2 of the CS dictionary adds a documented from_address string field to the ticket table.
 * It does no priming.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
	[Dictionary("CS", 2, ReleaseState.released)]
	public class CSStep2 : DictionaryStep
	{
        public override void Structure()
        {
	        ModifyTable("ticket", null, null, null)
		        .AddString("from_address", "The from-address used when this ticket got created, e.g. by email");
        }
	}
}
