/*
 * Builds the dictionary definition of the contact table from a single private method that runs one
 * fluent chain on the inherited DictionaryStep builder. CreateTable opens the table with its
 * description, and table-level settings follow. Columns are then added one at a time, each
 * followed by any SetSearch and Legacy.SetFieldNames call that belongs to it. The chain ends with
 * one index and a run of virtual fields. The method returns nothing; its effect is the set of
 * definitions the chain registers.
 */
using System;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
	public partial class ZenreTix80 : DictionaryStep
	{
		/// <summary>
		/// Columns are defined in the order of their Add calls. Each modifier sits directly after
		/// the Add call whose column it names, as every one in this chain does: kname/Kananame
		/// follows kananame, and dept/Department follows department. A new column should keep that
		/// pairing. Some columns, such as updated, orgNr, soundEx, source and the support and
		/// ticket links, carry no Legacy.SetFieldNames call, so they get no legacy field name here.
		/// </summary>
		private void CreateTableContact()
		{
			// The name column, 219 characters long, is the only column searched with both the kana
			// and Soundex flags. soundEx is a separate column, 9 long. userdef_id and userdef2_id
			// call SetSearch with no flags. Four foreign keys point at associate: associate_id,
			// registered_associate_id, updated_associate_id and supportAssociateId. mother_id
			// points back at contact itself, so one contact row can reference another. AddIndex
			// covers name and then department. Of the ten CSVirtualField entries, nine are strings
			// of size 255, and infoText is a Clob with no size.
			CreateTable("contact", "Companies and Organizations.   " +
					"This table features a special record containing information about the contact that owns the database.  ", false, false, primary_key_name:null).
					Legacy.SetTableNames("Cont", "Contact").
					TableProperties.CodeGeneration().
					TableProperties.Replication().
					TableProperties.CSDisplay("", "name", "name").
					TableProperties.CanHaveCSExtraFields().
					AddString("name", "Contact name", 219, make_cs: true, nullable: true).
					SetSearch(SearchFlags.kana | SearchFlags.Soundex).
					AddString("kananame", "Contact kana name, used in Japanese versions only", 219, nullable: true).
					SetSearch(SearchFlags.kana).
					Legacy.SetFieldNames("kname", "Kananame").
					AddString("department", "Department", 219, nullable: true).
					SetSearch(SearchFlags.kana).
					Legacy.SetFieldNames("dept", "Department").
					AddString("number1", "Alphanumeric user field", 49, nullable: true).
					SetSearch(SearchFlags.kana).
					Legacy.SetFieldNames("num1", "Number1").
					AddString("number2", "Alphanumeric user field", 49, nullable: true).
					SetSearch(SearchFlags.kana).
					Legacy.SetFieldNames("num2", "Number2").
					AddForeignKey("associate_id", "Our contact", "associate", null, null, null, true).
					Legacy.SetFieldNames("assoc_id", "AssociateId").
					AddForeignKey("country_id", "Country", "country", make_cs: true).
					Legacy.SetFieldNames("cntry_id", "CountryId").
					AddForeignKey("business_idx", "Link to Business", "Business", make_cs:true, nullable:true).
					Legacy.SetFieldNames("busn_idx", "BusinessIdx").
					AddForeignKey("category_idx", "Link to Category", "Category", make_cs:true, nullable:true).
					Legacy.SetFieldNames("catg_idx", "CategoryIdx").
					AddBool("xstop", "STOP flag").
					Legacy.SetFieldNames("stop", "Xstop").
					AddBool("nomailing", "No mailings flags").
					Legacy.SetFieldNames("nomail", "Nomailing").
					AddDateTime("registered", "Date registered", nullable: true, make_cs:true).
					Legacy.SetFieldNames("reg", "Registered").
					AddForeignKey("registered_associate_id", "Registered by whom", "associate", make_cs: true).
					Legacy.SetFieldNames("reg_id", "RegisteredAssociateId").
					AddDateTime("updated", "Date last updated", nullable: true, make_cs: true).
					AddForeignKey("updated_associate_id", "Last updated by whom", "associate", make_cs: true).
					Legacy.SetFieldNames("update_id", "UpdatedAssociateId").
					AddForeignKey("text_id", "Paperclip note", "text").
					Legacy.SetFieldNames("text_id", "TextId").
					AddForeignKey("mother_id", "Reserved", "contact", nullable: true).
					Legacy.SetFieldNames("mother_id", "MotherId").
					AddForeignKey("userdef_id", "User defined table record 1", "udcontactSmall", nullable: true).
					SetSearch().
					Legacy.SetFieldNames("udef_id", "UserdefId").
					AddString("orgNr", "VAT number or similar", 49, nullable: true).
					SetSearch(SearchFlags.kana).
					AddString("soundEx", "What the name sounds like, for duplicate detection", 9, nullable: true).
					AddUShort("source", "How did we get this contact? For future integration needs",
						 nullable:true).
					AddForeignKey("userdef2_id", "User defined table record 2", "udcontactLarge", nullable: true).
					SetSearch().
					Legacy.SetFieldNames("udef2_id", "Userdef2Id").
					AddUShort("activeInterests", "Number of records in cintr table; " +
						   "select count(*) from cintr ci where ci.contact_id = this.contact_id == " +
						   "activeInterests is always true").
					AddUShort("updatedCount", "Number of times updated", true).
					AddForeignKey("group_id", "Group id of original owning associate, semantics like appnt.grp_id", "UserGroup", null, null, null, true).
					Legacy.SetFieldNames("group_id", "GroupId").
					AddForeignKey("tzLocationId", "Default timezone location for this contact", "TZLocation", null, null, false).
					AddForeignKey("ticketPriorityId", "Default ticket priority for new tickets", "ticket_priority").
					AddUShort("deleted", "If nonzero, then this contact is 'deleted' and should generally not be shown", null, null, null, true).
					AddForeignKey("supportLanguageId", "Customers language (does not necessarily map to ISO languages)", "cust_lang").
					AddForeignKey("supportAssociateId", "Our contact, but for support context, not sales/primary contact", "associate").
					AddForeignKey("supportPersonId", "The person (at the customer) who support talks to (the counterpart of supportAssociateId)", "person").
					AddForeignKey("dbi_agent_id", "Integration agent (eJournal)", "dbi_agent", null, null, false, null, true).
					Legacy.SetFieldNames("dbi_agent_id", "DbiAgentId").
					AddString("dbi_key", "The primary key for the integrated entry in the external datasource.", 255, null, null, false, null, true).
					Legacy.SetFieldNames("dbi_key", "DbiKey").
					AddDateTime("dbi_last_syncronized", "Last external syncronization.", null, null, false, null, true).
					Legacy.SetFieldNames("dbi_last_syncronized", "DbiLastSyncronized").
					AddDateTime("dbi_last_modified", "When the entry was last modified.", null, null, false, null, true).
					Legacy.SetFieldNames("dbi_last_modified", "DbiLastModified").
					AddInt("activeErpLinks", "The number of Erp Sync connections this record is synced with; count of the ErpExternalKey+ErpInternalKey relations").
					AddIndex("name", "department").
					Legacy.CSVirtualField(DictFieldType.String, "phone/formattedNumber", "Virtual field containing the direct phone formatted number", 255).
					Legacy.CSVirtualField(DictFieldType.String, "fax/formattedNumber", "Virtual field containing the fax formatted number", 255).
					Legacy.CSVirtualField(DictFieldType.String, "address/formattedAddress", "Virtual field containing the address formatted without new lines", 255).
					Legacy.CSVirtualField(DictFieldType.String, "address/formattedMultiLineAddress", "Virtual field containing the address formatted with line breaks", 255).
					Legacy.CSVirtualField(DictFieldType.String, "address/line1", "Virtual field containing line 1 of the address", 255).
					Legacy.CSVirtualField(DictFieldType.String, "address/line2", "Virtual field containing line 2 of the address", 255).
					Legacy.CSVirtualField(DictFieldType.String, "address/city", "Virtual field containing city of the address", 255).
					Legacy.CSVirtualField(DictFieldType.String, "address/zip", "Virtual field containing zip code of the address", 255).
					Legacy.CSVirtualField(DictFieldType.Clob, "infoText", "Virtual field containing the note").
					Legacy.CSVirtualField(DictFieldType.String, "emailAddress", "Virtual field containing the primary email address for the contact", 255);
		}
	}
}
