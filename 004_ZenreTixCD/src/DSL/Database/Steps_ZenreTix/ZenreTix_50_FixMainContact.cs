/*
 * Step 50 repairs contacts whose main contact points at a person who belongs to a different
 * contact. CustomPriming first reads all such contact ids into a list, then clears supportPersonId
 * on each contact. It then passes the same ids to MainPersonOnContact, which recomputes the main
 * person for those contacts. The ids are read in full before any update runs, so the updates
 * cannot affect the select. ProgressText records the last text sent to SetProgress.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.Implementation.Consistency;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
	[Dictionary(DbUpDatabase.ZenreTix, StepNumber, State)]
	class ZenreTix_50_FixMainContact : DictionaryStep
	{
		public const int StepNumber = 50;
		public const ReleaseState State = ReleaseState.Development;

		public string ProgressText { get; set; }

		public override string StepDocumentationMD() { return "Fix inconsistent Main Contact (supportPersonId) after bug in Sales.Web GUI"; }

		public override void CustomPriming()
        {
			// Each contact is joined to the person named by its supportPersonId and kept when that
			// person's contact_id differs. For example, contact 7 with supportPersonId 12 is
			// selected when person 12 has contact_id 9. A value of 0 is excluded, and an id that
			// matches no person drops out of the inner join.
			const string sqlCmdSelectContact = @"
select c.{contact.contact_id}
from {contact} c
inner join {person} p on c.{contact.supportPersonId} = p.{person.person_id}
where p.{person.contact_id} != c.{contact.contact_id}
and c.{contact.supportPersonId} != 0
";

			var dt = ExecuteSelect(sqlCmdSelectContact);
			var contactIds = new List<int>();
			foreach (DataRow r in dt.Rows)
			{
				// The query selects a single column, so ItemArray[0] holds the contact id.
				// Convert.ToInt32 accepts whichever numeric type the provider returns.
				contactIds.Add(Convert.ToInt32(r.ItemArray[0]));
			}

			const string sqlSetMainPersonOnContactNull = "update {contact} set {contact.supportPersonId} = 0 where {contact.contact_id} = {@contactId}";

			foreach (var contactId in contactIds)
            {
				// The anonymous object's property name contactId binds to the {@contactId}
				// placeholder. Setting the column to 0 puts the contact into the state that the
				// select treats as having no main contact.
				ExecuteSql(sqlSetMainPersonOnContactNull, new { contactId });
			}

			// Passing the repaired ids limits the recalculation to these contacts, unlike step 47,
			// which calls the method with no ids.
			new MainPersonOnContact(ExecuteSql, ExecuteSelect, Logger, SetProgress).SetMainPersonOnContact(contactIds.ToArray());
		}
		private void SetProgress(string text)
        {
			ProgressText = text;
		}
    }
}
