/*
 * Step 10 of the "inbox" dictionary adds cal_data to email_item, passing int.MaxValue as its
 * length instead of a fixed size.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
	[Dictionary("inbox", 10, ReleaseState.Permanent)]
	class Inbox2Step10 : DictionaryStep
	{
		public override void Structure()
		{

			ModifyTable("email_item")
				.AddString("cal_data", int.MaxValue, description: @"Calendar data")
				;
		}
	}
}
