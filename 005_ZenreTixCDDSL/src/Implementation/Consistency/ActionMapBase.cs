/*
 * Builds, from a database model, the lists of actions to take on fields that refer to one or two
 * target key fields. The constructor calls the three abstract initializers, which each return a
 * rule table keyed by string, and matches those tables against the model. Direct rules are matched
 * against expanded foreign-key relations into the targets. Universal rules are matched against
 * table-number fields that have a RecordId field after them. Forward rules are parsed into cascade
 * entries, and relations from extra fields or extra tables into the primary target are added as
 * ZeroForeignKey direct actions. The initializers run inside the base constructor, so an override
 * cannot rely on fields that the subclass constructor sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using StepModel = ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Implementation.Consistency
{
        public abstract class ActionMapBase
        {
                /// <summary>
                /// Filled only by the constructor. Relations with no matching rule get no entry,
                /// and a rule with no matching relation is dropped without notice.
                /// </summary>
                public List<DirectRelationAction> DirectActions;
                public List<UniversalRelationAction> UniversalActions;
                public List<CascadeAction> ForwardActions;

                protected abstract Dictionary<string, RelationAction> InitializeForwardActions();
                protected abstract Dictionary<string, RelationAction> InitializeUniversalActions();
                protected abstract Dictionary<string, RelationAction> InitializeDirectActions();

                /// <summary>
                /// Only the primary target is kept. The secondary target only widens the relation
                /// filter and is not stored.
                /// </summary>
                public FieldModel PrimaryTarget { get; private set; }

                public ActionMapBase (DatabaseModel databaseModel, FieldModel primaryTarget, FieldModel secondaryTarget)
                {
                        // Indexing string is "tableName.fieldName[ (tableName.typeField = typeValue)]"

                        PrimaryTarget = primaryTarget;
                        DirectActions = new List<DirectRelationAction> ();
                        UniversalActions = new List<UniversalRelationAction> ();
                        ForwardActions = new List<CascadeAction> ();

                        // One field's Relation can expand into several entries, for example one
                        // per type value, so each entry is checked against the targets on its own.
                        var relations = databaseModel.Tables
                                .SelectMany (t => t.PhysicalFields.Where (f => f.Relation != null))
                                .SelectMany (f => f.Relation.ExpandRelation ())
                                .Where (r => r.ToPrimaryKey == primaryTarget || r.ToPrimaryKey == secondaryTarget)
                                .ToList ();

                        var actionMap = InitializeDirectActions ();
                        foreach (ExpandedRelationModel relation in relations) {
                                RelationAction relationAction;
                                // Table and field names are lowercased but the type value is
                                // inserted as is. A relation from Address.Owner_Id with type field
                                // ATYPE_IDX = 1 gives "address.owner_id (atype_idx = 1)", which
                                // must match the rule key exactly, spaces included.
                                var mapKey = $"{relation.FromForeignKey.Table.Name.ToLowerInvariant ()}.{relation.FromForeignKey.Name.ToLowerInvariant ()}{(relation.RelationTypeField == null ? "" : $" ({relation.RelationTypeField.Name.ToLowerInvariant ()} = {relation.RelationTypeFieldValue})")}";
                                if (actionMap.TryGetValue (mapKey, out relationAction)) {
                                        DirectActions.Add (new DirectRelationAction () { Relation = relation, Action = relationAction });
                                }
                        }

                        // Every TableNumber field is a candidate table-number column; only those named
                        // in the universal rule table and followed by a RecordId field are used.
                        var universalFields = databaseModel.Tables.SelectMany (t => t.PhysicalFields.Where (f => f.Type == StepModel.DictFieldType.TableNumber)).ToList ();
                        actionMap = InitializeUniversalActions ();
                        foreach (FieldModel tableNumberField in universalFields) {
                                bool foundPrevious = false;
                                FieldModel recordIdField = null;
                                // The record id column is taken to be the first RecordId field after
                                // the table-number field in field order, so reordering fields
                                // changes which column is used.
                                foreach (FieldModel f in tableNumberField.Table.PhysicalFields) {
                                        // The type test runs before foundPrevious is updated, so a
                                        // RecordId field placed before the table-number field is
                                        // never picked.
                                        if (foundPrevious && f.Type == StepModel.DictFieldType.RecordId) {
                                                recordIdField = f;
                                                break;
                                        }

                                        // Names are compared after lowercasing, so letter case
                                        // does not affect which field counts as the table-number
                                        // field.
                                        foundPrevious = foundPrevious || f.Name.ToLowerInvariant () == tableNumberField.Name.ToLowerInvariant ();
                                }

                                // Unlike the direct key, the whole string is lowercased here, so
                                // rule keys must be written in lowercase.
                                var mapKey = $"{tableNumberField.Table.Name}.{tableNumberField.Name}".ToLowerInvariant ();
                                RelationAction relationAction;
                                // A table-number field that is named in the rules but has no
                                // RecordId after it gets no action.
                                if (recordIdField != null && actionMap.TryGetValue (mapKey, out relationAction)) {
                                        UniversalActions.Add (new UniversalRelationAction () { TableNumber = tableNumberField, RecordId = recordIdField, Action = relationAction });
                                }
                        }

                        var cascadeActionMap = InitializeForwardActions ();
                        foreach (var item in cascadeActionMap) {
                                // Keys have the form "field F table". "contact.userdef_id F
                                // udcontactsmall" splits into the field path, the direction flag
                                // and the parent table name.
                                var fieldPieces = item.Key.Split (' ');
                                var field = databaseModel.FindField (fieldPieces [0]);
                                var table = databaseModel.FindTable (fieldPieces [2]);

                                ForwardActions.Add (new CascadeAction () {
                                        ForeignKey = field,
                                        ParentPrimaryTable = table,
                                        IsForward = fieldPieces [1].ToLowerInvariant () == "f",
                                        Action = item.Value
                                });
                        }

                        // Extra fields and fields in extra tables are taken straight from
                        // Relation, without expansion, and only when they point at the primary
                        // target.
                        var additionalRelations = from t in databaseModel.Tables
                                                  from f in t.PhysicalFields
                                                  where f.AdditionalValues.GetBoolAdditionalValue ("IsExtraField") || f.Table.AdditionalValues.GetBoolAdditionalValue ("IsExtraTable")
                                                  where f.Relation != null && f.Relation.ToPrimaryKey == primaryTarget
                                                  select f.Relation;

                        var extraRelations = additionalRelations.ToArray();

                        // These entries always get ZeroForeignKey, whatever the direct rule table
                        // says. They are appended after the matched direct actions.
                        DirectActions.AddRange (extraRelations.Select (r => new DirectRelationAction () { Relation = new ExpandedRelationModel (r), Action = RelationAction.ZeroForeignKey }));
                }
        }
}
