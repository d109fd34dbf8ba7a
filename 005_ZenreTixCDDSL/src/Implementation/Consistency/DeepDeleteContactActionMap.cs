/*
 * Supplies the rule tables for deleting contact records, with contact.contact_id as the only
 * target. Forward keys take the form "field F table" and split on spaces into three pieces.
 * Universal keys name a table-number field as "table.field", and direct keys name a foreign key as
 * "table.field", with " (typefield = value)" added for typed relations. Universal and direct keys
 * must be lowercase, because the base class lowercases the keys it builds from the model. A rule
 * whose field is not in the model, or does not point at contact, produces no action. Ignore rules
 * still produce action entries, with the action set to Ignore.
 */
using System.Collections.Generic;
using ZenreTix.CD.DSL.V1.DatabaseModel;

namespace ZenreTix.CD.DSL.Implementation.Consistency
{
	internal class DeepDeleteContactActionMap
	      : ActionMapBase
	{
	      /// <summary>
	      /// The null secondary target means only relations into contact.contact_id are considered.
	      /// </summary>
	      internal DeepDeleteContactActionMap (DatabaseModel databaseModel)
	              : base (databaseModel, databaseModel.FindField ("contact", "contact_id"), null)
	      {
	      }

	      protected override Dictionary<string, RelationAction> InitializeForwardActions ()
	      {
	              // Each entry splits into a field path, the flag "F" (read as forward) and the
	              // parent table name that is looked up in the model.
	              return new Dictionary<string, RelationAction> {
	                      { "contact.userdef_id F udcontactsmall", RelationAction.DeleteRecord },
	                      { "contact.userdef2_id F udcontactlarge", RelationAction.DeleteRecord }
	              };
	      }

	      protected override Dictionary<string, RelationAction> InitializeUniversalActions ()
	      {
	              // An entry here takes effect only when the named table-number field has a
	              // RecordId field after it in its table.
	              return new Dictionary<string, RelationAction> {
	                      { "binaryobjectlink.ownertable", RelationAction.DeleteRecord },
	                      { "dataright.tableid", RelationAction.Ignore },
	                      { "favourite.table_id", RelationAction.DeleteRecord },
	                      { "foreignkey.table_id", RelationAction.DeleteRecord },
	                      { "freetextindex.ownertable_id", RelationAction.Ignore},
	                      { "freetextindex.table_id", RelationAction.Ignore},
	                      { "history.table_id", RelationAction.DeleteRecord },
	                      { "importobject.tableid", RelationAction.Ignore},
	                      { "mergemovelog.tablenumber", RelationAction.DeleteRecord },
	                      { "relations.destination_table", RelationAction.DeleteRecord },
	                      { "relations.source_table", RelationAction.DeleteRecord },
	                      { "relationtarget.destination_table", RelationAction.Ignore},
	                      { "relationtarget.source_table", RelationAction.Ignore},
	                      { "traveltransactionlog.tablenumber", RelationAction.Ignore},
	              };
	      }

	      protected override Dictionary<string, RelationAction> InitializeDirectActions ()
	      {
	              // A typed entry such as "address.owner_id (atype_idx = 1)" matches only the
	              // expanded relation with that type field and value. Other values of the same
	              // field get no direct action.
	              return new Dictionary<string, RelationAction> {
	                      { "address.owner_id (atype_idx = 1)", RelationAction.DeleteRecord },
	                      { "address.owner_id (atype_idx = 2)", RelationAction.DeleteRecord },
	                      { "appointment.contact_id", RelationAction.ZeroForeignKey },
	                      { "chat_session.contact_id", RelationAction.ZeroForeignKey },
	                      { "company_domain.company_id", RelationAction.DeleteRecord },
	                      { "contact.mother_id", RelationAction.ZeroForeignKey },
	                      { "contactinterest.contact_id", RelationAction.DeleteRecord },
	                      { "countervalue.contact_id", RelationAction.Ignore },
	                      { "email.contact_id", RelationAction.DeleteRecord },
	                      { "email_item.contact_id", RelationAction.ZeroForeignKey },
	                      { "form_submission.contact_id", RelationAction.ZeroForeignKey },
	                      { "invoice.company_id", RelationAction.ZeroForeignKey },
	                      { "invoice_sum.company_id", RelationAction.ZeroForeignKey },
	                      { "ownercontactlink.contact_id", RelationAction.Ignore },
	                      { "person.contact_id", RelationAction.ZeroForeignKey },
	                      { "phone.owner_id (ptype_idx = 1)", RelationAction.DeleteRecord },
	                      { "phone.owner_id (ptype_idx = 3)", RelationAction.DeleteRecord },
	                      { "projectmember.contact_id", RelationAction.ZeroForeignKey },
	                      { "s_shipment_addr.contact_id", RelationAction.DeleteRecord },
	                      { "sale.contact_id", RelationAction.ZeroForeignKey },
	                      { "salehist.contact_id", RelationAction.ZeroForeignKey },
	                      { "salestakeholder.contact_id", RelationAction.ZeroForeignKey },
	                      { "satellite.contact_id", RelationAction.Ignore },
	                      { "selectionmember.contact_id", RelationAction.ZeroForeignKey },
	                      { "sl_vendor.contact_id", RelationAction.Ignore },
	                      { "statusvalue.contact_id", RelationAction.DeleteRecord },
	                      { "text.owner_id (type = 1)", RelationAction.DeleteRecord },
	                      { "text.owner_id (type = 10)", RelationAction.DeleteRecord },
	                      { "url.contact_id", RelationAction.DeleteRecord },
	              };
	      }
	}

}
