/*
 * Version 7 of the CS dictionary adds a boolean important field to ej_message so that messages can
 * be filtered by importance. It needs no priming.
 */
using ZenreTix.CD.DSL.V1.StepModel;


namespace ZenreTix.CD.DSL.Database
{
	[Dictionary("CS", 7, ReleaseState.released)]
	public class CS_07_TicketMessageImportance : DictionaryStep
	{
		public override void Structure()
		{
			ModifyTable("ej_message", null, null, null)
				.AddBool("important", "If this message is important or not.");
		}

		public override string StepDocumentationMD()
		{
			return "Adding a field to ej_message, allowing the user to filter and view only important messages";
		}
	}
}
