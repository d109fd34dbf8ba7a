/*
 * Builds the rules that DeleteOrphans applies after deleting persons, by matching the database
 * model against hard-coded maps keyed by lower-case table.field strings. Direct rules come from
 * relations into person's primary key or contact.contact_id, with the key optionally carrying a
 * type-field test. Universal rules pair a table-number column with the record-id column that
 * follows it. Forward rules are parsed from three-part strings. Relations from extra fields or
 * extra tables into person are appended as Zero rules without consulting a map. Entries marked
 * Ignore still produce rules, and the consumer skips them.
 */
using ZenreTix.CD.DSL.V1.DatabaseModel;
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.Logging;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Implementation.Consistency
{
    internal class DeleteOrphansActionMap
    {
        /// <summary>
        /// DeletePersons runs these first, in list order: the mapped relations, then the
        /// extra-field relations.
        /// </summary>
        public List<DirectRelationAction> DirectActions;
        /// <summary>
        /// Each entry pairs a table-number column with its record-id column.
        /// </summary>
        public List<UniversalRelationAction> UniversalActions;
        /// <summary>
        /// One entry for every item in the forward map.
        /// </summary>
        public List<CascadeAction> ForwardActions;


        public DeleteOrphansActionMap(DatabaseModel databaseModel)
        {

            DirectActions = new List<DirectRelationAction>();
            UniversalActions = new List<UniversalRelationAction>();
            ForwardActions = new List<CascadeAction>();

            var person = databaseModel.FindTable("person");
            var personId = person.GetPK();

            var contactId = databaseModel.FindField("contact", "contact_id");

            // Expands the relation of every physical field and keeps those that end at person's
            // primary key or at contact.contact_id. The expanded form carries the optional type
            // field and value that are used in the key below.
            var inwardRelation = databaseModel.Tables.SelectMany(t => t.PhysicalFields.Where(f => f.Relation != null))
                .SelectMany(f => DatabaseModelExtensions.ExpandRelation(f.Relation))
                .Where(r => r.ToPrimaryKey == personId || r.ToPrimaryKey == contactId).ToList();


            var directActions = InitializeDirectActions();
            foreach (var relation in inwardRelation)
            {
                RelationAction directAction;
                // Example keys are ticket.cust_id for a plain relation and phone.owner_id
                // (ptype_idx = 1) for one restricted by a type field. Relations whose key is not
                // in the map get no rule, so their rows are left alone.
                string key = $"{relation.FromForeignKey.Table.Name.ToLowerInvariant()}.{relation.FromForeignKey.Name.ToLowerInvariant()}" +
                    (relation.RelationTypeField == null ? "" : $" ({relation.RelationTypeField.Name.ToLowerInvariant()} = {relation.RelationTypeFieldValue})");
                if (directActions.TryGetValue(key, out directAction))
                {
                    this.DirectActions.Add(new DirectRelationAction()
                    {
                        Relation = relation,
                        Action = directAction
                    });
                }
    
            }

            // Every TableNumber field is a candidate table-number column; only the ones listed in the
            // universal map are used.
            var universalTables = databaseModel.Tables.SelectMany(t => t.PhysicalFields.Where(f => f.Type == DictFieldType.TableNumber)).ToList();
            var universalActions = InitializeUniversalActions();
            foreach (var universal in universalTables)
            {
                bool foundField = false;
                FieldModel recordId = null;
                // The record id column is taken to be the first RecordId field that follows the
                // table-number field in physical order. If none follows it, the candidate is
                // dropped.
                foreach (var ff in universal.Table.PhysicalFields)
                {
                    // This test comes before foundField is updated, so the table-number field
                    // itself can never be chosen as the record id.
                    if (foundField && ff.Type == DictFieldType.RecordId)
                    {
                        recordId = ff;
                        break;
                    }
                    // Once set, foundField stays true, and the name comparison ignores case.
                    foundField |= ff.Name.ToLowerInvariant() == universal.Name.ToLowerInvariant();
                }

                RelationAction universalAction;
                // A candidate needs both a following record-id column and a map entry. For
                // example, BinaryObjectLink.OwnerTable is looked up as
                // binaryobjectlink.ownertable.
                if (recordId != null && universalActions.TryGetValue($"{universal.Table.Name}.{universal.Name}".ToLowerInvariant(), out universalAction))
                {
                    this.UniversalActions.Add(new UniversalRelationAction
                    {
                        TableNumber = universal,
                        RecordId = recordId,
                        Action = universalAction
                    });
                }
            }

            var forwardActions = InitializeForwardActions();
            foreach (var forwardAction in forwardActions)
            {
                // Each key has three space-separated parts: source field path, direction letter
                // and parent table. person.userdef_id F udpersonsmall gives ForeignKey
                // person.userdef_id and parent udpersonsmall, and IsForward is true because F
                // lower-cased is f.
                var splitted = forwardAction.Key.Split(' ');
       
                var fromPath = splitted[0];
                var foreignKeyField = databaseModel.FindField(fromPath);
                var parent = Extensions.FindTable(databaseModel, splitted[2]);
                this.ForwardActions.Add(new CascadeAction()
                {
                    ForeignKey = foreignKeyField,
                    ParentPrimaryTable = parent,
                    IsForward = splitted[1].ToLowerInvariant() == "f",
                    Action = forwardAction.Value
                });
            }

            // Selects extra fields, or any field of an extra table, whose relation points at
            // person's primary key. Relations targeting contact are not included here.
            var extraRelations = databaseModel.Tables.SelectMany(t => t.PhysicalFields).Where(f => (f.AdditionalValues.GetBoolAdditionalValue("IsExtraField") || f.Table.AdditionalValues.GetBoolAdditionalValue("IsExtraTable")) && f.Relation != null && f.Relation.ToPrimaryKey == personId).Select(f => f.Relation).ToArray();
            // Added as Zero after the mapped rules, so DeletePersons sets these columns to 0
            // instead of deleting the rows.
            DirectActions.AddRange(extraRelations.Select(r => new DirectRelationAction{Relation = new ExpandedRelationModel(r), Action = RelationAction.Zero}));
        }

        /// <summary>
        /// Each entry is a forward Delete of user-defined rows that the person or contact field
        /// named first no longer references.
        /// </summary>
        private Dictionary<string, RelationAction> InitializeForwardActions()
        {
            return new Dictionary<string, RelationAction>()
            {
                { "person.userdef_id F udpersonsmall", RelationAction.Delete},
                { "person.userdef2_id F udpersonlarge", RelationAction.Delete},
                { "contact.userdef_id F udcontactsmall", RelationAction.Delete},
                { "contact.userdef2_id F udcontactlarge", RelationAction.Delete},
            };
        }

        /// <summary>
        /// Keys are lower-case table.column names of table-number columns. Ignore entries still
        /// become rules that DeleteOrphans skips, and Delete removes the row holding the stale
        /// record id.
        /// </summary>
        private Dictionary<string, RelationAction> InitializeUniversalActions()
        {
            return new Dictionary<string, RelationAction>()
            {
                { "binaryobjectlink.ownertable", RelationAction.Delete},
                { "dataright.tableid", RelationAction.Ignore},
                { "favourite.table_id", RelationAction.Delete},
                { "foreignkey.table_id", RelationAction.Delete},
                { "freetextindex.ownertable_id", RelationAction.Ignore},
                { "freetextindex.table_id", RelationAction.Ignore},
                { "history.table_id", RelationAction.Delete},
                { "importobject.tableid", RelationAction.Ignore},
                { "mergemovelog.tablenumber", RelationAction.Delete},
                { "relations.destination_table", RelationAction.Delete},
                { "relations.source_table", RelationAction.Delete},
                { "relationtarget.destination_table", RelationAction.Ignore},
                { "relationtarget.source_table", RelationAction.Ignore},
                { "traveltransactionlog.tablenumber", RelationAction.Ignore},
            };
        }
        /// <summary>
        /// Keys are lower-case, and a bracketed part must match the relation's type field name and
        /// value exactly as the constructor formats them. Delete removes the referencing row, while
        /// Zero sets its reference column to 0 and keeps the row.
        /// </summary>
        private Dictionary<string, RelationAction> InitializeDirectActions()
        {
            return new Dictionary<string, RelationAction>()
            {
                { "address.owner_id (atype_idx = 16387)", RelationAction.Delete},
                { "address.owner_id (atype_idx = 1)", RelationAction.Delete},
                { "address.owner_id (atype_idx = 2)", RelationAction.Delete},
                { "appointment.invitedpersonid", RelationAction.Zero},
                { "appointment.person_id", RelationAction.Zero},
                { "associate.person_id", RelationAction.Ignore},
                { "chat_session.customer_id", RelationAction.Zero},
                { "consentperson.person_id", RelationAction.Delete},
                { "contact.supportpersonid", RelationAction.Zero},
                { "countervalue.person_id", RelationAction.Ignore},
                { "credentials.personid", RelationAction.Delete},
                { "ej_message.customer_id", RelationAction.Zero},
                { "email.person_id", RelationAction.Delete},
                { "email.contact_id", RelationAction.Delete},
                { "email_item.person_id", RelationAction.Delete},
                { "form_submission.person_id", RelationAction.Zero},
                { "invoice.customer_id", RelationAction.Zero},
                { "invoice_sum.customer_id", RelationAction.Zero},
                { "kb_entry_comment.customer_id", RelationAction.Zero},
                { "login_customer.customer_id", RelationAction.Delete},
                { "message_customers.customer_id", RelationAction.Delete},
                { "personinterest.person_id", RelationAction.Delete},
                { "phone.owner_id (ptype_idx = 1)", RelationAction.Delete},
                { "phone.owner_id (ptype_idx = 3)", RelationAction.Delete},
                { "phone.owner_id (ptype_idx = 16385)", RelationAction.Delete},
                { "phone.owner_id (ptype_idx = 16387)", RelationAction.Delete},
                { "phone.owner_id (ptype_idx = 16388)", RelationAction.Delete},
                { "phone.owner_id (ptype_idx = 16389)", RelationAction.Delete},
                { "phone.owner_id (ptype_idx = 16390)", RelationAction.Delete},
                { "projectmember.person_id", RelationAction.Delete},
                { "s_bounce_shipment.customer_id", RelationAction.Delete},
                { "s_link_customer.customer_id", RelationAction.Delete},
                { "s_list_customer.customer_id", RelationAction.Delete},
                { "s_sent_message.customer_id", RelationAction.Delete},
                { "s_shipment_addr.customer_id", RelationAction.Delete},
                { "sale.person_id", RelationAction.Zero},
                { "salehist.person_id", RelationAction.Zero},
                { "salestakeholder.person_id", RelationAction.Delete},
                { "selectionmember.person_id", RelationAction.Delete},
                { "shipmenttypereservation.person_id", RelationAction.Delete},
                { "sms.customer_id", RelationAction.Delete},
                { "statusvalue.person_id", RelationAction.Delete},
                { "temporarykey.person_id", RelationAction.Delete},
                { "text.owner_id (type = 2)", RelationAction.Delete},
                { "text.owner_id (type = 3)", RelationAction.Delete},
                { "ticket.cust_id", RelationAction.Zero},
                { "ticket_customers.customer_id", RelationAction.Delete},
                { "ticket_log_action.customer_id", RelationAction.Zero},
                { "url.person_id", RelationAction.Delete},
                { "url.contact_id", RelationAction.Delete},
                { "user_candidate.person_id", RelationAction.Delete},
            };
        }
    }
}
