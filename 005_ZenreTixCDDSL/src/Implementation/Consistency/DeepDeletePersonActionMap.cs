/*
 * Supplies the rules the person deep delete follows once person records are gone: for each related
 * column, whether its rows are deleted, its key is set to 0, or it is left alone. The constructor
 * looks up person.person_id and contact.contact_id in the given model and hands both fields to the
 * base map. The three overrides return string-keyed tables of actions in three shapes (forward,
 * universal and direct), which DeepDeleterBase reads as ForwardActions, UniversalActions and
 * DirectActions. The deleter filters out every Ignore entry before building SQL, so those entries
 * only record that a column was considered and produce no statement.
 */
using ZenreTix.CD.DSL.V1.DatabaseModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Implementation.Consistency
{
    public class DeepDeletePersonActionMap : ActionMapBase
    {
        /// <summary>
        /// Internal, so only code in this assembly builds the map; DeepPersonDeleter passes in the
        /// model that already has the ej-extra commands applied, so both lookups run against that
        /// extended model.
        /// </summary>
        internal DeepDeletePersonActionMap(DatabaseModel databaseModel)
            : base(databaseModel, databaseModel.FindField("person", "person_id"), databaseModel.FindField("contact", "contact_id"))
        {

        }

        /// <summary>
        /// Each non-Ignore entry here reaches DeleteForward, which removes rows whose key no longer
        /// appears in the related column. The deleter runs this pass last, after the direct and
        /// universal passes have done their deletes.
        /// </summary>
        protected override Dictionary<string, RelationAction> InitializeForwardActions()
        {
            return new Dictionary<string, RelationAction>()
            {
                { "person.userdef_id F udpersonsmall", RelationAction.DeleteRecord },
                { "person.userdef2_id F udpersonlarge", RelationAction.DeleteRecord },

                { "contact.userdef_id F udcontactsmall", RelationAction.DeleteRecord },
                { "contact.userdef2_id F udcontactlarge", RelationAction.DeleteRecord }
            };
        }


        /// <summary>
        /// Universal entries name columns that pair a record id with a table number, so one column
        /// can point into many tables. PerformUniversalAction only matches rows whose table-number
        /// column equals the primary target table's TableNumber and whose record id is missing from
        /// that table. Entries marked Ignore, such as dataright.tableid, are never queried.
        /// </summary>
        protected override Dictionary<string, RelationAction> InitializeUniversalActions()
        {
            return new Dictionary<string, RelationAction>()
            {
                { "binaryobjectlink.ownertable", RelationAction.DeleteRecord },
                { "dataright.tableid", RelationAction.Ignore },
                { "favourite.table_id", RelationAction.DeleteRecord },
                { "foreignkey.table_id", RelationAction.DeleteRecord },
                { "freetextindex.ownertable_id", RelationAction.Ignore },
                { "freetextindex.table_id", RelationAction.Ignore },
                { "history.table_id", RelationAction.DeleteRecord },
                { "importobject.tableid", RelationAction.Ignore },
                { "mergemovelog.tablenumber", RelationAction.DeleteRecord },
                { "relations.destination_table", RelationAction.DeleteRecord },
                { "relations.source_table", RelationAction.DeleteRecord },
                { "relationtarget.destination_table", RelationAction.Ignore },
                { "relationtarget.source_table", RelationAction.Ignore },
                { "traveltransactionlog.tablenumber", RelationAction.Ignore }
            };
        }

        /// <summary>
        /// DeleteRecord removes the whole referencing row, while ZeroForeignKey sets the column to
        /// 0 and keeps the row, as for sale.person_id or ticket.cust_id. Entries that share a
        /// column but carry different parenthesised type conditions, such as the seven
        /// phone.owner_id keys, are separate rules, each limited to rows of one type value.
        /// </summary>
        protected override Dictionary<string, RelationAction> InitializeDirectActions()
        {
            return new Dictionary<string, RelationAction>()
            {
                { "address.owner_id (atype_idx = 16387)", RelationAction.DeleteRecord },
                { "address.owner_id (atype_idx = 1)", RelationAction.DeleteRecord },
                { "address.owner_id (atype_idx = 2)", RelationAction.DeleteRecord },
                { "appointment.invitedpersonid", RelationAction.ZeroForeignKey },
                { "appointment.person_id", RelationAction.ZeroForeignKey },
                { "associate.person_id", RelationAction.Ignore },
                { "chat_session.customer_id", RelationAction.ZeroForeignKey },
                { "consentperson.person_id", RelationAction.DeleteRecord },
                { "contact.supportpersonid", RelationAction.ZeroForeignKey },
                { "countervalue.person_id", RelationAction.Ignore },
                { "credentials.personid", RelationAction.DeleteRecord },
                { "ej_message.customer_id", RelationAction.ZeroForeignKey },
                { "email.person_id", RelationAction.DeleteRecord },
                { "email.contact_id", RelationAction.DeleteRecord },
                { "email_item.person_id", RelationAction.DeleteRecord },
                { "form_submission.person_id", RelationAction.ZeroForeignKey },
                { "invoice.customer_id", RelationAction.ZeroForeignKey },
                { "invoice_sum.customer_id", RelationAction.ZeroForeignKey },
                { "kb_entry_comment.customer_id", RelationAction.ZeroForeignKey },
                { "login_customer.customer_id", RelationAction.DeleteRecord },
                { "message_customers.customer_id", RelationAction.DeleteRecord },
                { "personinterest.person_id", RelationAction.DeleteRecord },
                { "phone.owner_id (ptype_idx = 1)", RelationAction.DeleteRecord },
                { "phone.owner_id (ptype_idx = 3)", RelationAction.DeleteRecord },
                { "phone.owner_id (ptype_idx = 16385)", RelationAction.DeleteRecord },
                { "phone.owner_id (ptype_idx = 16387)", RelationAction.DeleteRecord },
                { "phone.owner_id (ptype_idx = 16388)", RelationAction.DeleteRecord },
                { "phone.owner_id (ptype_idx = 16389)", RelationAction.DeleteRecord },
                { "phone.owner_id (ptype_idx = 16390)", RelationAction.DeleteRecord },
                { "projectmember.person_id", RelationAction.DeleteRecord },
                { "s_bounce_shipment.customer_id", RelationAction.DeleteRecord },
                { "s_link_customer.customer_id", RelationAction.DeleteRecord },
                { "s_list_customer.customer_id", RelationAction.DeleteRecord },
                { "s_sent_message.customer_id", RelationAction.DeleteRecord },
                { "s_shipment_addr.customer_id", RelationAction.DeleteRecord },
                { "sale.person_id", RelationAction.ZeroForeignKey },
                { "salehist.person_id", RelationAction.ZeroForeignKey },
                { "salestakeholder.person_id", RelationAction.DeleteRecord },
                { "selectionmember.person_id", RelationAction.DeleteRecord },
                { "shipmenttypereservation.person_id", RelationAction.DeleteRecord },
                { "sms.customer_id", RelationAction.DeleteRecord },
                { "statusvalue.person_id", RelationAction.DeleteRecord },
                { "temporarykey.person_id", RelationAction.DeleteRecord },
                { "text.owner_id (type = 2)", RelationAction.DeleteRecord },
                { "text.owner_id (type = 3)", RelationAction.DeleteRecord },
                { "ticket.cust_id", RelationAction.ZeroForeignKey },
                { "ticket_customers.customer_id", RelationAction.DeleteRecord },
                { "ticket_log_action.customer_id", RelationAction.ZeroForeignKey },
                { "url.person_id", RelationAction.DeleteRecord },
                { "url.contact_id", RelationAction.DeleteRecord },
                { "user_candidate.person_id", RelationAction.DeleteRecord }
            };
        }

    }
}
