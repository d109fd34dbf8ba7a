/*
 * Holds the cascade action type and a contact deleter built on DeepDeleterBase. CascadeAction
 * records one rule: a foreign-key field, the parent table, the direction and the action. It
 * compares by value over all four fields. DeepContactDeleter wires the database-management
 * delegates into the base class and supplies DeepDeleteContactActionMap as its action map.
 * DeleteContacts marks the given contact keys for deletion, runs DeepDeleteRelations, and then
 * deletes the selection members that the query below finds.
 */
using System;
using System.Data;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.DatabaseModel;

namespace ZenreTix.CD.DSL.Implementation.Consistency
{
        public class CascadeAction
        {
                public bool IsForward;
                public FieldModel ForeignKey;
                public TableModel ParentPrimaryTable;
                public RelationAction Action;

                public override string ToString ()
                {
                        // Gives "contact.userdef_id -> udcontactsmall: DeleteRecord" for a forward
                        // entry, with "<-" for a backward one.
                        return $"{ForeignKey.Table.Name}.{ForeignKey.Name} {(IsForward ? "->" : "<-")} {ParentPrimaryTable.Name}: {Action}";
                }

                public override int GetHashCode ()
                {
                        // Combines all four fields by XOR, matching the fields Equals compares, so
                        // equal entries hash alike.
                        return IsForward.GetHashCode () ^ ForeignKey.GetHashCode () ^ ParentPrimaryTable.GetHashCode () ^ Action.GetHashCode ();
                }

                public override bool Equals (object obj)
                {
                        var other = obj as CascadeAction;
                        if (other == null)
                                return false;

                        // ForeignKey and ParentPrimaryTable are compared with ==, so both must be
                        // the same model objects.
                        return IsForward == other.IsForward && ForeignKey == other.ForeignKey && ParentPrimaryTable == other.ParentPrimaryTable && Action == other.Action;
                }
        }


        public class DeepContactDeleter
                : DeepDeleterBase
        {
                /// <summary>
                /// The model is read once here and handed to the constructor along with dbm's
                /// query, log and progress members.
                /// </summary>
                public static DeepContactDeleter CreateInstance (DatabaseManagement dbm)
                {
                        var model = dbm.ReadDatabaseModel ();
                        return new DeepContactDeleter (dbm.ExecuteNonQuery, dbm.ExecuteSelectAndCache, model, dbm.Log, dbm.Progress.Text);
                }

                public DeepContactDeleter (Action<string, object> executeNonQuery, Func<string, object, DataTable> executeSelect, DatabaseModel model, Logging.IFileLogger logger, Action<string> progress)
                        : base (executeNonQuery, executeSelect, model, logger, progress)
                {
                }

                public void DeleteContacts (int[] contactIds)
                {
                        // The empty string is the label argument, which the later call fills with
                        // a description.
                        ActionByPrimaryKeys (_model.FindTable ("contact").GetPK (), RelationAction.DeleteRecord, contactIds, "");
                        DeepDeleteRelations ();

                        // The action map gives selectionmember.contact_id the ZeroForeignKey rule.
                        // This query runs after DeepDeleteRelations and picks members of static
                        // selections with the given target table number whose contact_id and
                        // person_id are both 0.
                        var singleStaticSelectionMembers = _executeSelect (@"
SELECT sm.{selectionmember.selectionmember_id} FROM {selectionmember} sm
INNER JOIN {selection} s ON s.{selection.selection_id} = sm.{selectionmember.selection_id} AND s.{selection.targetTableNumber} = 5 AND s.{selection.seltype} = 0
WHERE sm.{selectionmember.contact_id} = 0 AND sm.{selectionmember.person_id} = 0", null);

                        var ids = SingleColumnToInt (singleStaticSelectionMembers);
                        ActionByPrimaryKeys (_model.FindTable ("selectionmember").GetPK (), RelationAction.DeleteRecord, ids, "Company-only static selection members");
                }

                protected override ActionMapBase GetActionMap (DatabaseModel modelWithEjExtra)
                {
                        // Receives the model from the base class and builds the contact rule set
                        // over it.
                        return new DeepDeleteContactActionMap (modelWithEjExtra);
                }
        }
}
