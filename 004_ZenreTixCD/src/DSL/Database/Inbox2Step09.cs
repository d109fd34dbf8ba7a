/*
 * Step 9 of the "inbox" dictionary only adds a 255-character folder_separator string column to
 * email_folder.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
	[Dictionary("inbox", 9, ReleaseState.Permanent)]
	class Inbox2Step09 : DictionaryStep
	{
		public override void Structure()
		{
			ModifyTable("email_folder")
				.AddString("folder_separator", 255, description: @"Character separating subfolders")
				;
		}
	}
}
