/*
 * Finds and removes rows that still point at records missing from a primary table, turning an
 * action map of direct, universal and forward rules into SQL. The constructor takes the
 * DatabaseManagement from the executeNonQuery delegate's target, applies the ej-extra commands to
 * a model rebuilt from the caller's, and asks the subclass for its action map. DeepDeleteRelations
 * walks the map. Each rule builds a WHERE clause, PerformAction selects the matching primary keys,
 * and ActionByPrimaryKeys writes one WebAppUsage row, then deletes or zeroes those rows in batches
 * through executeNonQuery. Names in curly braces are table and field placeholders resolved by the
 * database layer.
 */
using ZenreTix.CD.DSL.Logging;
using ZenreTix.CD.DSL.Models;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.Builder;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;

namespace ZenreTix.CD.DSL.Implementation.Consistency
{
    /// <summary>
    /// Subclasses supply GetActionMap and their own entry points, which call ActionByPrimaryKeys
    /// and DeepDeleteRelations in the order they need.
    /// </summary>
    public abstract class DeepDeleterBase
    {
        /// <summary>
        /// Runs every DELETE and UPDATE batch; its Target also decides which DatabaseManagement the
        /// constructor resolves.
        /// </summary>
        protected Action<string, object> _executeNonQuery;
        /// <summary>
        /// Used by subclasses for selects whose results go through SingleColumnToInt; PerformAction
        /// reads its ids through _dbm instead.
        /// </summary>
        protected Func<string, object, DataTable> _executeSelect;
        LogHelper _log;
        /// <summary>
        /// Supplies command creation, SQL conversion, id allocation and the usage-log insert.
        /// </summary>
        DatabaseManagement _dbm;
        /// <summary>
        /// The model with ej-extra tables applied; both the action map and LogAction work against
        /// it.
        /// </summary>
        protected DatabaseModel _model;
        private readonly Action<string> _progress;
        ActionMapBase _am;
        const string LogCategory = "DeleteOrphans";

        /// <summary>
        /// Called from the base constructor before the derived constructor body runs, so overrides
        /// must not rely on fields the subclass sets.
        /// </summary>
        protected abstract ActionMapBase GetActionMap(DatabaseModel modelWithEjExtra);

        protected DeepDeleterBase(Action<string, object> executeNonQuery, Func<string, object, DataTable> executeSelect, DatabaseModel model, IFileLogger logger, Action<string> progress)
        {
            _executeNonQuery = executeNonQuery;
            _executeSelect = executeSelect;
            _log = new LogHelper(logger);
            _progress = progress;

            // Target is the instance the delegate was bound to; for dbm.ExecuteNonQuery that is
            // the DatabaseManagement itself.
            var obj = executeNonQuery.Target;
            _dbm = obj as DatabaseManagement;
            if (_dbm == null && obj is ZenreTix.CD.DSL.V1.StepModel.DictionaryStep step)
            {
                var t = step.GetType();

                // Climbs to the DictionaryStep class itself, because a private field declared on a
                // base class is not found through the derived type, even with NonPublic.
                while (t.Name != "DictionaryStep" && t.BaseType != null)
                    t = t.BaseType;

                var priming = t.InvokeMember("_primingManagement",
                    BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.GetField | BindingFlags.Instance, null, step, Array.Empty<object>());
                _dbm = priming as DatabaseManagement;
            }

            // Reached when neither path yields a manager, for example when the delegate is a
            // lambda or a method on some other class.
            if (_dbm == null)
            {
                throw new SoDbException("This method must be called with an 'executeNonQuery' parameter that either is a method on the DatabaseManagement class, or a class derived from DictionaryStep");
            }

            // The ej-extra commands below are applied to the object returned by this
            // serialize/deserialize round trip, not to the model argument.
            _model = model.Serialize().DeserializeDatabaseModel();
            var ejExtra = new CommandFromEjExtraBuilder();
            DatabaseModelApplicator applicator = new DatabaseModelApplicator(_log);
            var ejcmd = ejExtra.BuildCommandList(_dbm, true);
            applicator.Apply(ejcmd, _model);

            // The action map is built from the extended copy held in _model.
            _am = GetActionMap(_model);
        }

        protected void ReportProgress(string text)
        {
            // The progress callback is optional; with null, messages are dropped.
            _progress?.Invoke(text);
        }

        protected void DeepDeleteRelations()
        {
            // Direct rules run first, then universal, then forward, each pass skipping Ignore
            // entries.
            foreach (var direct in _am.DirectActions.Where(a => a.Action != RelationAction.Ignore))
            {
                PerformDirectAction(direct);
            }

            foreach (var univ in _am.UniversalActions.Where(a => a.Action != RelationAction.Ignore))
            {
                PerformUniversalAction(univ);
            }

            foreach (var forward in _am.ForwardActions.Where(a => a.Action != RelationAction.Ignore))
            {
                DeleteForward(forward);
            }
        }

        protected void DeleteForward(CascadeAction action)
        {
            // For a forward action the parent table's key is tested against the foreign-key
            // column; otherwise the roles swap.
            FieldModel field = action.IsForward ? action.ParentPrimaryTable.GetPK() : action.ForeignKey;
            FieldModel zeroField = action.IsForward ? action.ForeignKey : action.ParentPrimaryTable.GetPK();
            // Key 0 means no link and is never treated as orphaned. Rows of field's table are
            // selected, so that table is the one acted on.
            string wherePart = $"{{{field.Table.Name}.{field.Name}}} != 0 AND {{{field.Table.Name}.{field.Name}}} NOT IN (SELECT {{{zeroField.Table.Name}.{zeroField.Name}}} FROM {{{zeroField.Table.Name}}})";
            PerformAction(wherePart, field, action.Action);
        }

        protected void PerformDirectAction(DirectRelationAction direct)
        {
            // Keys 0 and -1 both mean no link. The subquery is left open so that the optional type
            // condition can follow its closing parenthesis.
            string wherePart = $"{{{direct.Relation.FromForeignKey.Table.Name}.{direct.Relation.FromForeignKey.Name}}} NOT IN (0, -1) AND {{{direct.Relation.FromForeignKey.Table.Name}.{direct.Relation.FromForeignKey.Name}}} NOT IN (SELECT {{{direct.Relation.ToPrimaryKey.Table.Name}.{direct.Relation.ToPrimaryKey.Name}}} FROM {{{direct.Relation.ToPrimaryKey.Table.Name}}}";
            string logPart = "";
            if (direct.Relation.RelationTypeField != null)
            {
                // Example: with a type field t.f and value 1, the clause ends "...) AND {t.f} = 1"
                // and logPart becomes " (t.f = 1)", which is carried into the usage-log view
                // state.
                wherePart += $") AND {{{direct.Relation.RelationTypeField.Table.Name}.{direct.Relation.RelationTypeField.Name}}} = {direct.Relation.RelationTypeFieldValue}";
                logPart = $" ({direct.Relation.RelationTypeField.Table.Name}.{direct.Relation.RelationTypeField.Name} = {direct.Relation.RelationTypeFieldValue})";
            }
            else
            {
                wherePart += ")";
            }
            PerformAction(wherePart, direct.Relation.FromForeignKey, direct.Action, logPart);
        }

        protected void PerformUniversalAction(UniversalRelationAction universal)
        {
            // Limits the match to rows whose table-number column equals the primary target's
            // TableNumber, so links into other tables through the same column are left alone. The
            // table-number column is qualified with the RecordId table's name.
            string wherePart = $"{{{universal.RecordId.Table.Name}.{universal.RecordId.Name}}} NOT IN (0, -1) AND {{{universal.RecordId.Table.Name}.{universal.RecordId.Name}}} NOT IN (SELECT {{{_am.PrimaryTarget.Table.Name}.{_am.PrimaryTarget.Name}}} FROM {{{_am.PrimaryTarget.Table.Name}}}) AND {{{universal.RecordId.Table.Name}.{universal.TableNumber.Name}}} = {_am.PrimaryTarget.Table.TableNumber}";
            PerformAction(wherePart, universal.RecordId, universal.Action);
        }

        protected void PerformAction(string wherePart, FieldModel zeroField, RelationAction action, string logComment = "")
        {
            var table = zeroField.Table;
            // Selects the primary key of zeroField's table, not zeroField itself, because
            // ActionByPrimaryKeys acts on whole rows by key.
            var cmd = $"SELECT {{{zeroField.Table.Name}.{zeroField.Table.GetPK().Name}}} FROM {{{zeroField.Table.Name}}} WHERE " + wherePart;
            _log.LogInformation("DeleteOrphans_GetIds", cmd);
            List<int> ids = new List<int>();
            // ConvertSql resolves the placeholders on a command from _dbm, and the ids are read
            // from it directly rather than through _executeSelect.
            using (var dbCmd = _dbm.CreateDbCommand())
            {
                _dbm.ConvertSql(dbCmd, cmd, null);
                using (var reader = dbCmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // A key value outside the int range makes Convert.ToInt32 throw.
                        ids.Add(Convert.ToInt32(reader.GetValue(0)));
                    }
                }
            }

            // With no orphans the method returns before ActionByPrimaryKeys, so no usage row is
            // written.
            if (ids.Count == 0)
            {
                return;
            }

            // delete
            ActionByPrimaryKeys(zeroField, action, ids.ToArray(), logComment);
        }

        /// <summary>
        /// Direct callers get no empty check: an empty ids array still writes a usage row with
        /// count 0 but issues no statement.
        /// </summary>
        protected void ActionByPrimaryKeys(FieldModel zeroField, RelationAction action, int[] ids, string logComment = "")
        {
            _log.LogInformation(LogCategory, $"Preparing to {action.ToString().ToLowerInvariant()} {ids.Length:N0} records {(action == RelationAction.DeleteRecord ? "from" : "in")} {zeroField.Table.Name + (action == RelationAction.DeleteRecord ? "" : "." + zeroField.Name)} {logComment}");
            // Sorts the caller's array in place, so the batches go out in ascending key order.
            Array.Sort(ids);

            // Log the action itself
            LogAction(zeroField, action, ids.Length, logComment);

            // Perform in batches of 1000
            int numRecords = 0;
            // The usage row is written before any batch runs, so it holds the full count even if a
            // later batch fails. Example: 2,500 ids give batches of 1,000, 1,000 and 500, reported
            // as 1,000, 2,000 and 2,500 of 2,500.
            foreach (var batch in ids.Batch(1000))
            {
                var batchItems = batch.ToArray();
                numRecords += batchItems.Length;

                ReportProgress($"{action} {numRecords:N0} of {ids.Length:N0} {(action == RelationAction.DeleteRecord ? "from" : "in")} {zeroField.Table.Name + (action == RelationAction.DeleteRecord ? "" : "." + zeroField.Name)}");

                var sb = new StringBuilder();
                if (action == RelationAction.DeleteRecord)
                {
                    // Gives "DELETE {t} WHERE {t.pk} " followed by the criteria for this batch.
                    sb.AppendFormat("DELETE {{{0}}} WHERE {{{0}.{1}}} ", zeroField.Table.Name, zeroField.Table.GetPK().Name);
                }
                else if (action == RelationAction.ZeroForeignKey)
                {
                    // Sets only the foreign-key column to 0; the row stays and is chosen by its
                    // own primary key.
                    sb.AppendFormat("UPDATE {{{0}}} SET {{{0}.{1}}} = 0 WHERE {{{0}.{2}}} ",
                        zeroField.Table.Name,
                        zeroField.Name,
                        zeroField.Table.GetPK().Name);
                }

                sb.Append(ConsistencyHelpers.BatchCriteria(batchItems));
                var upd = sb.ToString();
                _log.LogInformation("DeleteOrphans_Action", upd);
                // Each batch is a separate statement; if a later batch throws, this method does
                // nothing to undo the earlier ones.
                _executeNonQuery.Invoke(upd, null);

            }
        }

        protected void LogAction(FieldModel target, RelationAction action, int numRecords, string logComment)
        {

            // Takes one id from the WebAppUsage sequence for the single row inserted below.
            var id = _dbm.GetNextId("WebAppUsage", 1);
            var nowTime = DateTime.UtcNow;
            // Drops the millisecond part, so 10:15:30.742 becomes 10:15:30.000.
            nowTime = nowTime.AddMilliseconds(-nowTime.Millisecond);
            // Example: deleting from person gives "cleanorphans.deleterecord.person.person_id"; a
            // non-blank logComment is added after one more dot.
            string viewState = $"cleanorphans.{action.ToString().ToLowerInvariant()}.{target.Table.Name}.{target.Name}";
            if (!string.IsNullOrWhiteSpace(logComment))
                viewState += "." + logComment;

            // AggregateCount holds the number of ids the action covers, not the number of rows
            // changed.
            _dbm.InsertOrUpdateRow(_model, "WebAppUsage", new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
            {
                { "WebAppUsage_id", id },
                { "Version", 1 },
                { "AssocId", 0 },
                { "Timestamp", nowTime },
                { "ViewState", viewState },
                { "AggregateBin", 0 },
                { "AggregateCount", numRecords },
            });
        }

        protected int[] SingleColumnToInt(System.Data.DataTable table)
        {
            // Reads only the first column of each row; an empty table gives an empty array.
            int[] result = new int[table.Rows.Count];
            for (int i = 0; i < table.Rows.Count; i++)
                result[i] = Convert.ToInt32(table.Rows[i].ItemArray[0]);

            return result;
        }
    }
}
