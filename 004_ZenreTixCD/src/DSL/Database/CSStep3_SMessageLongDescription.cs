/*
 * Version 3 of the CS dictionary adds a documented long_description string field to the s_message
 * table, with a length argument of 4000.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
	[Dictionary("CS", 3, ReleaseState.released)]
	public class CSStep3_SMessageLongDescription : DictionaryStep
	{
        public override void Structure()
        {
			ModifyTable("s_message", null, null, null)
		        .AddString("long_description", "A field for a long description of this template", 4000);
        }
	}
}
