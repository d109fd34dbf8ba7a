/*
 * Step 45 extends two existing tables: ModifyTable returns a builder for a table that already
 * exists, and each Add call appends one column to it.
 */
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
    [Dictionary(DbUpDatabase.ZenreTix, 45, ReleaseState.Development)]
    class ZenreTix_45_Document_Appointment : DictionaryStep
	{
        public override string StepDocumentationMD() { return "Add a field snum to table document, and cautionWarning to appointment"; }

        public override void Structure() 
        {
			ModifyTable("Document")
				.AddInt			("snum"				,"The sequence number allocated from refcount on used template when creating the document");

			// Each ModifyTable call starts its own chain, so the Appointment change does not
			// depend on the Document change.
			ModifyTable("Appointment")
				.AddEnum<AppointmentCautionWarning>("cautionWarning", "Status field to indicate appointments that have some sort of problem");
        }
    }
}
