/*
 * Defines the schema of the person table for the ZenreTix80 dictionary step. A single CreateTable
 * call starts a fluent builder, and each later call in the one statement adds something to that
 * same table: table-level properties, typed fields with optional search and legacy naming, one
 * composite index, and a set of virtual fields. The method takes no input and returns nothing. Its
 * whole effect comes through the builder calls, so the contents of the table are exactly the
 * contents of this chain.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Linq;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Builds the person table in one expression. Changing a field means editing its link in
        /// the chain. Each link returns the builder, so a new field can be slotted in anywhere
        /// before the closing semicolon without other changes.
        /// </summary>
        void CreateTablePerson()
        {
            CreateTable("person", "Persons in a company or an organizations. All associates have a corresponding person record", false, false, null)
                .Legacy.SetTableNames("Pers", "Person")
                .TableProperties.CodeGeneration(MDOFlags.NONE, HDBFlags.IS_KNOWN | HDBFlags.IS_CACHED, UdefFlags.NONE, SentryFlags.AUDIT_ON)
                .TableProperties.Replication(ReplicationFlags.REPLICATE | ReplicationFlags.USED_BY_USER | ReplicationFlags.KEEP_DELETES | ReplicationFlags.PROPAGATE)
                .TableProperties.CSDisplay("", "", "fullName", false)
                .TableProperties.CanHaveCSExtraFields()

                .AddForeignKey("contact_id", "Owning contact ID", "contact", true, null, false, null, true).SetSearch(SearchFlags.Tel).Legacy.SetFieldNames("cont_id", "ContactId")

                .AddUShort("rank", "Display sort sequence for default sort order", true)

                .AddString("lastname", "Last name", 99, null, null, null, null, true).SetSearch(SearchFlags.Search).Legacy.SetFieldNames("lname", "Lastname")
                .AddString("firstname", "First name", 99, true, null, null, null, true).SetSearch(SearchFlags.Search).Legacy.SetFieldNames("fname", "Firstname")
                .AddString("mrmrs", "e.g. Mrs   sex_title", 239).SetSearch(SearchFlags.Search)
                .AddString("title", "Title", 239).SetSearch(SearchFlags.Search)

                .AddForeignKey("text_id", "Info tab contents", "text").Legacy.SetFieldNames("text_id", "TextId")
                .AddForeignKey("position_idx", "Link to Position list", "PersPos").Legacy.SetFieldNames("pos_idx", "PositionIdx")
                .AddUShort("year_of_birth", "Birth year (4 digit)").Legacy.SetFieldNames("birth_y", "YearOfBirth")
                .AddUShort("month_of_birth", "Birth month").Legacy.SetFieldNames("birth_m", "MonthOfBirth")
                .AddUShort("day_of_birth", "Birth date (day of month)").Legacy.SetFieldNames("birth_d", "DayOfBirth")

                .AddUShort("phone_present", "flag to show there are phone registrations ").Legacy.SetFieldNames("phonep", "PhonePresent")
                .AddForeignKey("userdef_id", "User defined table record 1", "udpersonSmall", null, null, null, null, true).SetSearch(SearchFlags.Tel).Legacy.SetFieldNames("udef_id", "UserdefId")
                .AddDateTime("registered", "Registered date", true, null, null, null, null, null, true).Legacy.SetFieldNames("reg", "Registered")
                .AddForeignKey("registered_associate_id", "Registered by whom", "associate", true).Legacy.SetFieldNames("reg_id", "RegisteredAssociateId")
                .AddDateTime("updated", "Last updated date", true, null, null, null, null, null, true)
                .AddForeignKey("updated_associate_id", "Last updated by whom", "associate", true).Legacy.SetFieldNames("update_id", "UpdatedAssociateId")

                .AddString("person_number", "Alphanumeric user field", 49, null, null, null, null, true).SetSearch(SearchFlags.Search).Legacy.SetFieldNames("pnum", "PersonNumber")
                .AddString("kanalname", "Kana last name, used in Japanese versions only", 99, null, null, null, null, true).SetSearch(SearchFlags.Search).Legacy.SetFieldNames("klname", "Kanalname")
                .AddString("kanafname", "Kana last name, used in Japanese versions only", 99, null, null, null, null, true).SetSearch(SearchFlags.Search).Legacy.SetFieldNames("kfname", "Kanafname")
                .AddString("post1", "Postal address, used in Japanese versions only", 99).SetSearch(SearchFlags.Search)
                .AddString("post2", "Postal address, used in Japanese versions only", 99).SetSearch(SearchFlags.Search)
                .AddString("post3", "Postal address, used in Japanese versions only", 99).SetSearch(SearchFlags.Search)
                .AddUShort("usepersonaddress", "If 1, use person's address for mailing instead of company address")
                .AddString("middleName", "Middle name or 'van' etc.", 99).SetSearch(SearchFlags.Search)
                .AddUShort("source", "How did we get this person? For future integration needs", null, null, null, null, true)
                .AddBool("nomailing", "Do not send DM's to this person").Legacy.SetFieldNames("nodm", "Nomailing")
                .AddForeignKey("country_id", "Country", "country", true).Legacy.SetFieldNames("cntry_id", "CountryId")

                .AddForeignKey("userdef2_id", "User defined table record 2", "udpersonLarge", null, null, null, null, true).SetSearch(SearchFlags.Tel).Legacy.SetFieldNames("udef2_id", "Userdef2Id")
                .AddUShort("retired", "1 = the user is retired and should have no rights, not appear in lists, etc.")

                .AddUShort("activeInterests", "Number of records in pintr table; select count(*) from pintr pi where pi.person_id = this.person_id == activeInterests is always true", null, null, false)
                .AddUShort("updatedCount", "Number of times updated", true, null, false)

                .AddId("associate_id", "Our contact, if this is a B2C person, otherwise mirror of contact.assoc_id", null, null, null, true).Legacy.SetFieldNames("assoc_id", "AssociateId")

                .AddId("group_id", "Our contact's original group, if this is a B2C person, otherwise mirror of contact.group_id", null, null, null, true).Legacy.SetFieldNames("group_id", "GroupId")

                .AddString("salutation", "Academic title, populated from Salutation list but can be overwritten with anything at all", 239, null, null, false).SetSearch(SearchFlags.Search)
                .AddString("department", "Internal department address", 254, null, null, false).SetSearch(SearchFlags.Search)
                .AddString("initials", "Where Anna de Wit becomes A. de Wit.  Actually, initials to be used in formal addresses, mostly in the Ducth market", 63, null, null, false)

                .AddEnum<PersonGender>("gender", "Male/female. No jokes please.  To be used for selecting correct salutations & grammar. 0 = unknown, 1 = female, 2 = male", null, null, false)
                .AddForeignKey("business_idx", "Business if this is a B2C person, otherwise mirror of contact.business_idx", "Business", true, null, false, null, true).Legacy.SetFieldNames("busn_idx", "BusinessIdx")
                .AddForeignKey("category_idx", "Category if this is a B2C person, otherwise mirror of contact.category_idx", "Category", true, null, false, null, true).Legacy.SetFieldNames("catg_idx", "CategoryIdx")

                .AddForeignKey("tzLocationId", "Default timezone location for this person", "TZLocation", null, null, false)

                .AddUShort("sentInfo", "Has information on username/password been sent (ejournal)")
                .AddUShort("showContactTickets", "Should tickets related to the company be shown to this person")
                .AddForeignKey("ticketPriorityId", "Default ticket priority for new tickets", "ticket_priority")
                .AddForeignKey("supportLanguageId", "Customers language (does not necessarily map to ISO languages)", "cust_lang")
                .AddForeignKey("supportAssociateId", "Our contact, but for support context, not sales/primary contact", "associate")

                .AddForeignKey("dbi_agent_id", "Integration agent (eJournal)", "dbi_agent", null, null, false, null, true).Legacy.SetFieldNames("dbi_agent_id", "DbiAgentId")
                .AddString("dbi_key", "The primary key for the integrated entry in the external datasource.", 255, null, null, false, null, true).Legacy.SetFieldNames("dbi_key", "DbiKey")
                .AddDateTime("dbi_last_syncronized", "Last external syncronization.", null, null, false, null, true).Legacy.SetFieldNames("dbi_last_syncronized", "DbiLastSyncronized")
                .AddDateTime("dbi_last_modified", "When the entry was last modified.", null, null, false, null, true).Legacy.SetFieldNames("dbi_last_modified", "DbiLastModified")
                .AddBool("blockEmarketing", "Do not send E-marketing materials to this person")

                .AddInt("activeErpLinks", "The number of Erp Sync connections this record is synced with; count of the ErpExternalKey+ErpInternalKey relations")

                .AddIndex(new string[] { "contact_id", "rank" })

                .Legacy.CSVirtualField(DictFieldType.STRING, "fullName", "Virtual field containing the full name of the person", 255)
                .Legacy.CSVirtualField(DictFieldType.STRING, "emailAddress", "Virtual field containing the primary email address for the person", 255)
                .Legacy.CSVirtualField(DictFieldType.STRING, "direct/formattedNumber", "Virtual field containing the direct phone formatted number", 255)
                .Legacy.CSVirtualField(DictFieldType.STRING, "mobile/formattedNumber", "Virtual field containing the mobile formatted number", 255)
                .Legacy.CSVirtualField(DictFieldType.STRING, "phone/formattedNumber", "Virtual field containing the best formatted number for the person", 255)
                .Legacy.CSVirtualField(DictFieldType.TEXT, "infoText", "Virtual field containing the note", null)
                .Legacy.CSVirtualField(DictFieldType.STRING, "searchPhone/formattedNumber", "Virtual field used for searching phone number", 255);
        }
    }
}
