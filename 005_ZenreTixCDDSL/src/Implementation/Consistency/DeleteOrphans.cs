/*
 * Finds person rows that have no matching contact, ticket, ticket customer or chat session,
 * deletes them, and then sweeps the database for rows that still point at people or user-defined
 * rows that no longer exist. The constructor gets a DatabaseManagement instance from the supplied
 * delegate, builds its own model with the extra tables applied, and derives a
 * DeleteOrphansActionMap from that model. DeletePersons drives the cleanup. Each rule becomes a
 * WHERE clause, PerformAction reads the matching primary keys, and ActionByPrimaryKeys deletes or
 * zeroes those rows in batches of up to 1000. It also writes one WebAppUsage row per action.
 * RetrieveOrphanedPersonIds returns an id array of the shape DeletePersons takes.
 */
using ZenreTix.CD.DSL.PhysicalDatabase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CD.DSL.Logging;
using ZenreTix.CD.DSL.Models;

namespace ZenreTix.CD.DSL.Implementation.Consistency
{
    public class DeleteOrphans
    {
        /// <summary>
        /// Runs every batched DELETE or UPDATE statement that ActionByPrimaryKeys builds.
        /// </summary>
        private Action<string, object> _executeNonQuery;
        /// <summary>
        /// Used for the fixed lookups in RetrieveOrphanedPersonIds and DeletePersons, while
        /// PerformAction reads through _dbm directly instead.
        /// </summary>
        private Func<string, object, DataTable> _executeSelect;
        private DeleteOrphansActionMap _am;
        private LogHelper _log;
        /// <summary>
        /// Resolved in the constructor from the delegate's target. It supplies the reader commands
        /// for PerformAction, and the new ids and row inserts for LogAction.
        /// </summary>
        private DatabaseManagement _dbm;
        /// <summary>
        /// The model rebuilt in the constructor with the extra tables applied. Every table and
        /// field lookup in this class uses it rather than the model argument.
        /// </summary>
        private DatabaseModel _model;
        private Action<string> _progress;
        private const string LogCategory = "DeleteOrphans";

        /// <summary>
        /// Passes dbm's own methods as the delegates, so the constructor finds dbm directly as the
        /// target of executeNonQuery without needing reflection.
        /// </summary>
        public static DeleteOrphans CreateInstance(DatabaseManagement dbm)
        {
            var model = dbm.ReadDatabaseModel();
            return new DeleteOrphans(dbm.ExecuteNonQuery, dbm.ExecuteSelectAndCache, model, dbm.Log, dbm.Progress.Text);
        }

        public DeleteOrphans(Action<string, object> executeNonQuery, Func<string, object, DataTable> executeSelect, DatabaseModel model, IFileLogger logger, Action<string> progress)
        {
            _executeNonQuery = executeNonQuery;
            _executeSelect = executeSelect;
            _log = new LogHelper(logger);
            _progress = progress;

            // Set up database management
            _dbm = executeNonQuery.Target as DatabaseManagement;
            if (_dbm == null)
            {
                // Fallback for delegates bound to a DictionaryStep or one of its subclasses: the
                // DatabaseManagement is read from that step's _primingManagement field.
                var dictionaryStep = executeNonQuery.Target as DictionaryStep;
                if (dictionaryStep != null)
                {
                    var targetType = dictionaryStep.GetType();
                    // Walks up to the class actually named DictionaryStep, because a non-public
                    // field has to be looked up on the type that declares it.
                    while (targetType.Name != nameof(DictionaryStep) && targetType.BaseType != null)
                    {
                        targetType = targetType.BaseType;
                    }
                    var primingField = targetType.InvokeMember("_primingManagement", BindingFlags.Instance | BindingFlags.Public |
                        BindingFlags.NonPublic | BindingFlags.GetField, null, dictionaryStep, new object[] { });

                    _dbm = primingField as DatabaseManagement;
                }
            }

            if (_dbm == null)
            {
                throw new SoDbException($"This method must be called with an 'executeNonQuery' parameter that either is a method on the DatabaseManagement class, or a class derived from {nameof(DictionaryStep)}");
            }


            // Works on a model rebuilt from a serialization round trip of the argument. The
            // extra-table commands below are applied to this rebuilt instance.
            _model = model.Serialize().DeserializeDatabaseModel();
            // Apply the extra tables to the in-memory model in the order produced by the builder
            var buildCommands = new CommandFromEjExtraBuilder();
            var applicator = new DatabaseModelApplicator(_log);  
            var commandsFromEjExtra = buildCommands.BuildCommandList(_dbm, true);
            applicator.Apply(commandsFromEjExtra, _model);


            // Built only after the extra tables are applied, because the map scans _model for
            // extra fields and extra tables that reference person.
            _am = new DeleteOrphansActionMap(_model);
        }


        /// <summary>
        /// Progress reporting is optional, and a null callback makes every report a no-op.
        /// </summary>
        private void ReportProgress(string text)
        {
            if (_progress != null)
            {
                _progress(text);
            }
        }

        /// <summary>
        /// See if there are any orphaned person records
        /// </summary>
        public int[] RetrieveOrphanedPersonIds()
        {
            // Each LEFT JOIN keeps the person row, with NULL columns, when nothing matches. The IS
            // NULL tests therefore keep only persons with none of the four references, and
            // contact_id values 0 and -1 are excluded. A person that passes every test yields a
            // single row.
            const string unionSelect =
@"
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
            ReportProgress("Find orphaned person records");
            var dt = _executeSelect(unionSelect, null);
            return SingleColumnToInt(dt);
        }

        /// <summary>
        /// personIds only drives the first delete. Every later step searches the whole database for
        /// references that no longer resolve. The steps run in this order because their NOT IN
        /// subqueries test against the person table as it stands after that delete.
        /// </summary>
        public void DeletePersons(int[] personIds)
        {
            // ActionByPrimaryKeys sorts personIds in place.
            ActionByPrimaryKeys(_model.FindTable("person").GetPK(), RelationAction.Delete, personIds);

            // Binary Objects

            var binaryObjectSelect =
@"
SELECT {BinaryObjectLink.BinaryObjectId} FROM {BinaryObjectLink} WHERE {BinaryObjectLink.OwnerTable} = 6 AND {BinaryObjectLink.OwnerRecord} NOT IN 
		(SELECT {Person.Person_Id} FROM {Person})";
            // Selects links whose OwnerTable is 6 and whose OwnerRecord is no longer a person.
            // Their BinaryObjectId values are then deleted from BinaryObject.
            var dt = _executeSelect(binaryObjectSelect, null);
            var ids = SingleColumnToInt(dt);
            // Unlike PerformAction, there is no empty check here, so LogAction records a
            // WebAppUsage row even when ids is empty.
            ActionByPrimaryKeys(_model.FindTable("BinaryObject").GetPK(), RelationAction.Delete, ids);

            // Ignore entries are kept in the map but skipped here.
            foreach (var relation in _am.DirectActions.Where(a => a.Action != RelationAction.Ignore))
            {
                PerformDirectAction(relation);
            }


            foreach (var relation in _am.UniversalActions.Where(a => a.Action != RelationAction.Ignore))
            {
                PerformUniversalAction(relation);
            }

            // Removes user-defined rows that their owning table no longer references, for example
            // udpersonsmall rows whose id no person.userdef_id holds.
            foreach (var cascade in _am.ForwardActions.Where(a => a.Action != RelationAction.Ignore))
            {
                DeleteForward(cascade);
            }
            // Runs last so it sees invitedPersonId values that the appointment.invitedpersonid
            // Zero rule may have just set to 0. Rows that are their own mother, where mother_id
            // equals appointment_id, are not selected.
            const string postDeleteInvalidMeetings =
@"
SELECT {appointment.appointment_id} FROM {appointment} 
WHERE {appointment.associate_id} = 0 AND {appointment.invitedPersonId} = 0
AND {appointment.mother_id} != 0 AND {appointment.mother_id} != {appointment.appointment_id}
";
            dt = _executeSelect(postDeleteInvalidMeetings, null);
            ids = SingleColumnToInt(dt);
            ActionByPrimaryKeys(_model.FindTable("appointment").GetPK(), RelationAction.Delete, ids, "Post-delete of invalid meeting bookings");
        }

        /// <summary>
        /// For a forward action the parent table's primary key is the target and the foreign key
        /// column is the reference; otherwise the roles swap. Example: person.userdef_id F
        /// udpersonsmall deletes udpersonsmall rows whose key is non-zero and appears in no
        /// person.userdef_id.
        /// </summary>
        private void DeleteForward(CascadeAction action)
        {
            var target = action.IsForward ? action.ParentPrimaryTable.GetPK() : action.ForeignKey;
            var reference = action.IsForward ? action.ForeignKey : action.ParentPrimaryTable.GetPK();

            string criteria = $"{{{target.Table.Name}.{target.Name}}} != 0 AND {{{target.Table.Name}.{target.Name}}} NOT IN (SELECT {{{reference.Table.Name}.{reference.Name}}} FROM {{{reference.Table.Name}}})";

            PerformAction(criteria, target, action.Action);
        }

        private void PerformDirectAction(DirectRelationAction direct)
        {
            // Matches rows whose foreign key is set, meaning not 0 or -1, but points at no row of
            // the referenced table. The subquery's parenthesis is left open on purpose.
            string criteria = $"{{{direct.Relation.FromForeignKey.Table.Name}.{direct.Relation.FromForeignKey.Name}}} NOT IN (0, -1)" +
                $" AND {{{direct.Relation.FromForeignKey.Table.Name}.{direct.Relation.FromForeignKey.Name}}} NOT IN (SELECT {{{direct.Relation.ToPrimaryKey.Table.Name}.{direct.Relation.ToPrimaryKey.Name}}} FROM {{{direct.Relation.ToPrimaryKey.Table.Name}}}";

            string logComment = "";
            if (direct.Relation.RelationTypeField != null)
            {
                // The subquery is closed before the type filter is added. For phone.owner_id
                // (ptype_idx = 1), for example, the criteria ends with the closing parenthesis
                // followed by an equality test of the ptype_idx column against 1.
                criteria += $") AND {{{direct.Relation.RelationTypeField.Table.Name}.{direct.Relation.RelationTypeField.Name}}} = {direct.Relation.RelationTypeFieldValue}";
                logComment = $" ({direct.Relation.RelationTypeField.Table.Name}.{direct.Relation.RelationTypeField.Name} = {direct.Relation.RelationTypeFieldValue})";
            }
            else
            {
                criteria += ")";
            }

            PerformAction(criteria, direct.Relation.FromForeignKey, direct.Action, logComment);
        }

        private void PerformUniversalAction(UniversalRelationAction universal)
        {
            // Matches rows whose table-number column equals 6 and whose record id is set but names
            // no existing person. Both column names are qualified with the record id's table, and
            // the action map takes both fields from the same table.
            string criteria = $"{{{universal.RecordId.Table.Name}.{universal.RecordId.Name}}} NOT IN (0, -1)" +
                $" AND {{{universal.RecordId.Table.Name}.{universal.RecordId.Name}}} NOT IN "+
                $"(SELECT {{{"person"}.{"person_id"}}} FROM {{{"person"}}}) AND {{{universal.RecordId.Table.Name}.{universal.TableNumber.Name}}} = 6";

            PerformAction(criteria, universal.RecordId, universal.Action);
        }

        /// <summary>
        /// zeroField names the table acted on, and the primary key of that table is what gets
        /// selected. If nothing matches, the method returns before ActionByPrimaryKeys, so no
        /// WebAppUsage row is written.
        /// </summary>
        private void PerformAction(string wherePart, FieldModel zeroField, RelationAction action, string logComment = "")
        {
            var selectIds = $"SELECT {{{zeroField.Table.Name}.{zeroField.Table.GetPK().Name}}} FROM {{{zeroField.Table.Name}}} WHERE " + wherePart;
            _log.LogInformation("DeleteOrphans_GetIds", selectIds);

            var idList = new List<int>();
            using (var cmd = _dbm.CreateDbCommand())
            {
                _dbm.ConvertSql(cmd, selectIds, null);
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        idList.Add(Convert.ToInt32(reader.GetValue(0)));
                    }
                }
            }
            if (idList.Count == 0)
            {
                return;
            }

            ActionByPrimaryKeys(zeroField, action, idList.ToArray(), logComment);
        }

        /// <summary>
        /// Sorts ids in place, records one WebAppUsage row for the whole action, then issues one
        /// statement per batch of up to 1000 ids. For example, 2500 ids give statements for 1000,
        /// 1000 and 500 ids, with progress counts of 1000, 2000 and 2500.
        /// </summary>
        private void ActionByPrimaryKeys(FieldModel zeroField, RelationAction action, int[] ids, string logComment = "")
        {
            _log.LogInformation(LogCategory, $"Preparing to {action.ToString().ToLowerInvariant()} {ids.Length:N0} records {(action == RelationAction.Delete ? "from" : "in")} {zeroField.Table.Name + (action == RelationAction.Delete ? "" : "." + zeroField.Name)} {logComment}");
            Array.Sort<int>(ids);

            LogAction(zeroField, action, ids.Length, logComment);

            int count = 0;
            foreach (var batch in ids.Batch(1000))
            {
                var batchIds = batch.ToArray();
                count += batchIds.Length;
                ReportProgress($"{action} {count:N0} of {ids.Length:N0} {(action == RelationAction.Delete ? "from" : "in")} {zeroField.Table.Name + (action == RelationAction.Delete ? "" : "." + zeroField.Name)}");

                var query = new StringBuilder();

                // Delete removes rows by primary key, and Zero sets zeroField to 0 on those rows.
                // DeletePersons filters Ignore out before any call path reaches this method.
                if (action == RelationAction.Delete)
                {
                    query.AppendFormat("DELETE {{{0}}} WHERE {{{0}.{1}}} ", zeroField.Table.Name, zeroField.Table.GetPK().Name);
                }
                else if (action == RelationAction.Zero)
                {
                    query.AppendFormat("UPDATE {{{0}}} SET {{{0}.{1}}} = 0 WHERE {{{0}.{2}}} ", zeroField.Table.Name, zeroField.Name, zeroField.Table.GetPK().Name);
                }

                // BatchCriteria supplies the key condition that follows the primary key column.
                query.Append(ConsistencyHelpers.BatchCriteria(batchIds));

                var qs = query.ToString();
                _log.LogInformation("DeleteOrphans_Action", qs);

                _executeNonQuery(qs, null);
            }
        }

        private void LogAction(FieldModel target, RelationAction action, int numRecords, string logComment)
        {
            // Each call takes a new WebAppUsage id and stores a ViewState such as
            // cleanorphans.zero.ticket.cust_id. When a logComment is present it is appended after
            // a dot, and AggregateCount holds the record count.
            var id = _dbm.GetNextId("WebAppUsage", 1);
            var newTimestamp = DateTime.UtcNow;
            // Drops the milliseconds, so 12:00:05.731 becomes 12:00:05.000.
            newTimestamp = newTimestamp.AddMilliseconds(-newTimestamp.Millisecond);
            var viewState = $"cleanorphans.{action.ToString().ToLowerInvariant()}.{target.Table.Name}.{target.Name}";
            if (!string.IsNullOrWhiteSpace(logComment))
            {
                viewState = viewState + "." + logComment;
            }
            _dbm
                .InsertOrUpdateRow(_model, "WebAppUsage", new Dictionary<string, object>(StringComparer.InvariantCultureIgnoreCase)
                {
                    {"WebAppUsage_id", id},
                    {"Version", 1},
                    {"AssocId", 0},
                    {"Timestamp", newTimestamp},
                    {"ViewState", viewState},
                    {"AggregateBin", 0},
                    {"AggregateCount", numRecords}
                });
        }

        /// <summary>
        /// Reads the first column of every row, and an empty table gives an empty array.
        /// </summary>
        private int[] SingleColumnToInt(DataTable table)
        {
            var array = new int[table.Rows.Count];

            for (int i = 0; i < table.Rows.Count; i++)
            {
                array[i] = Convert.ToInt32(table.Rows[i].ItemArray[0]);
            }
            return array;
        }
    }
}
