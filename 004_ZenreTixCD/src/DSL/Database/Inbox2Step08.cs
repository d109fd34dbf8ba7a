/*
 * Step 8 of the "inbox" dictionary makes schema changes only, all inside Structure. It adds
 * error-tracking columns to email_account and replaces the size index on email_item with one on
 * email_folder_id. It also creates email_attachment, whose rows point back to an email_item.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;


namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("inbox", 8, ReleaseState.Permanent)]
    class Inbox2Step08 : DictionaryStep
	{
		
		public override void Structure()
		{

			// error_reason is required and defaults to an empty string, so a value is set even
			// when no failure reason is known.
			ModifyTable("email_account")
				.AddInt("error_count", description: @"How many failures since reset")
				.AddString("error_reason", 254, required: true, defaultValue: "", description: @"Reason for last failure if available")
				;

			ModifyTable("email_item")
				.DeleteIndex("size")
				.AddIndex("email_folder_id")
			;

			// email_item_id is indexed so the attachments of one email can be fetched by that key.
			CreateTable("email_attachment", description: @"Attachment info related to an email_item")
				.AddForeignKey("email_item_id",  "email_item", description: "Id of the email_item")
				.AddString("cid", 255, description: @"The actual cid or the index of the mime part (an integer)")
				.AddString("description", 255, description: "Attachment description")
				.AddString("filename", 255, description: "Filename of attachment")
				.AddString("disposition", 255, description: "Attachment disposition")
				.AddString("type", 255, description: "Attachment type")
				.AddString("encoding", 255, description: "The attachment encoding")
				.AddInt("size", description: "Attachment file size")
				.AddIndex("email_item_id")
				;

		}
	}
}
