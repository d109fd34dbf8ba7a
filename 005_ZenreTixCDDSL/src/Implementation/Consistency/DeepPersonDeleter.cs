/*
 * Deletes person records and everything that depends on them, using the person action map.
 * CreateInstance binds the deleter to a DatabaseManagement, so the base constructor finds the
 * manager directly. RetrieveOrphanedPersonIds returns candidate ids. DeletePersons removes the
 * given persons, then binary objects linked to persons that no longer exist, then every orphan the
 * map names, and finally appointments left with nobody attached.
 */
using ZenreTix.CD.DSL.Logging;
using ZenreTix.CD.DSL.Models;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using System;

namespace ZenreTix.CD.DSL.Implementation.Consistency
{
    public class DeepPersonDeleter : DeepDeleterBase
    {
        /// <summary>
        /// Passing dbm's own methods makes each delegate's Target the DatabaseManagement, which the
        /// base constructor requires.
        /// </summary>
        public static DeepPersonDeleter CreateInstance(DatabaseManagement dbm)
        {
            DatabaseModel model = dbm.ReadDatabaseModel();
            return new DeepPersonDeleter(dbm.ExecuteNonQuery,
                dbm.ExecuteSelectAndCache,
                model, dbm.Log, dbm.Progress.Text);
        }

        public DeepPersonDeleter(Action<string, object> executeNonQuery, Func<string, object, System.Data.DataTable> executeSelect, DatabaseModel model, IFileLogger logger, Action<string> progress)
            : base(executeNonQuery, executeSelect, model, logger, progress)
        {
        }

        /// <summary>
        /// Find orphaned Person.Person_Id values: Person_Ids that don't match
        /// an existing Contact.Contact_Id. Also verify that the Person record
        /// isn't used in Ticket, Ticket_Customer or ChatSession.
        /// </summary>
        public int[] RetrieveOrphanedPersonIds()
        {
            ReportProgress("Find orphaned person records");

            // Contact ids 0 and -1 are excluded, so persons without a contact are never returned.
            // The IS NULL tests keep only rows where every LEFT JOIN missed, so each qualifying
            // person comes back once.
            string cmd = @"
SELECT {person.person_id} FROM {person} p
LEFT OUTER JOIN {contact} c ON p.{person.contact_id} = c.{contact.contact_id}
LEFT OUTER JOIN {ticket} t ON p.{person.person_id} = t.{ticket.cust_id}
LEFT OUTER JOIN {ticket_customers} tc ON p.{person.person_id} = tc.{ticket_customers.customer_id}
LEFT OUTER JOIN {chat_session} cs ON p.{person.person_id} = cs.{chat_session.customer_id}
WHERE p.{person.contact_id} NOT IN (0, -1)
AND c.{contact.contact_id} IS NULL
AND t.{ticket.cust_id} IS NULL
AND tc.{ticket_customers.customer_id} IS NULL
AND cs.{chat_session.customer_id} IS NULL
";
            var result = _executeSelect(cmd, null);

            return SingleColumnToInt(result);
        }

        public void DeletePersons(params int[] personIds)
        {
            // ActionByPrimaryKeys sorts personIds in place. The persons go first so that the
            // orphan queries below already see them as missing.
            ActionByPrimaryKeys(_model.FindTable("person").GetPK(), RelationAction.DeleteRecord, personIds);

            // Binary objects, found through their links before the links go
            var table = _executeSelect(@"
SELECT {BinaryObjectLink.BinaryObjectId} FROM {BinaryObjectLink} WHERE {BinaryObjectLink.OwnerTable} = 6 AND {BinaryObjectLink.OwnerRecord} NOT IN 
		(SELECT {Person.Person_Id} FROM {Person})", null);

            int[] binObjectIds = SingleColumnToInt(table);

            ActionByPrimaryKeys(_model.FindTable("BinaryObject").GetPK(), RelationAction.DeleteRecord, binObjectIds);

            // Scans every mapped column across the database, so it also cleans up orphans from
            // earlier deletions, not only those of personIds.
            DeepDeleteRelations();

            // Runs after the relation pass, which sets appointment.invitedpersonid to 0. The query
            // then picks up child appointments that have neither an associate nor an invited
            // person.
            var notExisting = _executeSelect(@"
SELECT {appointment.appointment_id} FROM {appointment} 
WHERE {appointment.associate_id} = 0 AND {appointment.invitedPersonId} = 0
AND {appointment.mother_id} != 0 AND {appointment.mother_id} != {appointment.appointment_id}
", null);

            int[] ids = SingleColumnToInt(notExisting);

            ActionByPrimaryKeys(_model.FindTable("appointment").GetPK(), RelationAction.DeleteRecord, ids, "Post-delete of invalid meeting bookings");
        }

        protected override ActionMapBase GetActionMap(DatabaseModel modelWithEjExtra)
        {
            // Called from the base constructor with the ej-extended model.
            return new DeepDeletePersonActionMap(modelWithEjExtra);
        }
    }
}
