/*
 * Declares the schema for four tables (element_profile, Email, ErpConfiguration and ErpConnection)
 * as part of a DictionaryStep subclass, with one private method per table. Each method starts with
 * CreateTable and then chains calls. Every call returns an object that the next call is made on,
 * so one expression adds all fields, keys, search flags and field-name mappings for a table. The
 * Legacy and TableProperties members switch to other sets of calls without breaking the chain. The
 * methods share no state, and none of them calls another.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// This step contains schema updates when upgrading to version 8.0.
    /// </summary>
    public partial class ZenreTix80 : DictionaryStep
    {

        /// <summary>
        /// Builds the element_profile table. It gives the table a second name, ElementProfile,
        /// through Legacy.SetTableNames, and sets a primary key on id. Most of its snake_case
        /// fields are then mapped to PascalCase names through SetFieldNames.
        /// </summary>
        private void CreateTableElementProfile()
        {
            // static_element defaults to -1, while profile_type and element_type default to 0. All
            // three defaults are passed as short values. config is given int.MaxValue as its
            // length, the largest value the int parameter can carry. By contrast, filter_field and
            // filter_value are capped at 254 characters.
            CreateTable("element_profile", "The new (4.0) profile table. Contains profile for a single Html-element. Connected through element_profile_link", false, false).
                Legacy.SetTableNames("element_profile", "ElementProfile").
                TableProperties.CsDirectAccess().
                Legacy.PrimaryKey("id", "The primary key (auto-incremented)").Legacy.SetFieldNames("id", "ElementProfileId").Legacy.SetFieldNames("id", "ElementProfileId").
                AddString("name", "This is the name used by common profiles", 255, null, "").
                Legacy.AddField(DictFieldType.Int, "static_element", "An enum for which HtmlElement this is. All profileable elements in static screens has a unique enum matching this one.", defaultValue: (short)-1).Legacy.SetFieldNames("static_element", "StaticElement").
                AddForeignKey("screen_definition_element", "The id of the screen_definition_element.", "screen_definition_element", true, -1, DisplayLogic: true).
                Legacy.SetFieldNames("screen_definition_element", "ScreenDefinitionElement")
                .Legacy
                .AddField(DictFieldType.Int, "profile_type", "Enum indicating whether this is the default profile (only one), user profile or a common profile. Defined in Profile.h", defaultValue: (short)0).Legacy.SetFieldNames("profile_type", "ProfileType")
                .Legacy
                .AddField(DictFieldType.Int, "element_type", "What kind of element is this? Static, blogic or extra table?", defaultValue: (short)0).Legacy.SetFieldNames("element_type", "ElementType")
                .AddForeignKey("owned_by_user", "The id of the user.", "ejuser", true, -1, DisplayLogic: true).Legacy.SetFieldNames("owned_by_user", "OwnedByUser")
                .AddString("config", "The actual profile data. Each HtmlElement may choose format. Normally XML.", int.MaxValue)
                .AddString("filter_field", "Name of field, if any, that is used to filter which profiles should be shown", 254).Legacy.SetFieldNames("filter_field", "FilterField")
                .AddString("filter_value", "If filter_field is set, then this field is the value that is used to filter which profiles should be shown", 254).Legacy.SetFieldNames("filter_value", "FilterValue");
        }

        /// <summary>
        /// Builds the Email table. Three owner foreign keys (contact, person and project) sit
        /// beside two reserved id fields. All five are declared with Nullable: false.
        /// </summary>
        private void CreateTableEmail()
        {
            // The four replication flags are joined with a bitwise OR, so they all go in as one
            // value. The owner keys get full-text search. protocol, description and email_address
            // get exact-match search. bounceCount, lastBounce and lastSent are added after
            // AddRegisteredUpdated and have no search flags. The field lengths vary: protocol
            // holds 11 characters, email_address 239 and description 254.
            CreateTable("Email", "Email addresses for contacts, projects and persons").
                TableProperties.CodeGeneration(0, HDBFlags.DataAccess, 0, SentryFlags.Modify).
                TableProperties.Replication(ReplicationFlags.EnablePida | ReplicationFlags.GetAssociations | ReplicationFlags.InitOnJoin | ReplicationFlags.Inplace).

                AddForeignKey("contact_id", "Relations to possible owners", "contact", Nullable: false, DisplayLogic: true).SetSearch(SearchFlags.Fulltext).Legacy.SetFieldNames("contact_id", "ContactId").
                AddForeignKey("person_id", "Relations to possible owners", "person", Nullable: false, DisplayLogic: true).SetSearch(SearchFlags.Fulltext).Legacy.SetFieldNames("person_id", "PersonId").
                AddForeignKey("project_id", "Relations to possible owners", "project", Nullable: false, DisplayLogic: true).SetSearch(SearchFlags.Fulltext).Legacy.SetFieldNames("project_id", "ProjectId").
                AddId("reserved_id1", "Reserved for potential future owners", Nullable: false, DisplayLogic: true).Legacy.SetFieldNames("reserved_id1", "ReservedId1").
                AddId("reserved_id2", "Reserved for potential future owners", Nullable: false, DisplayLogic: true).Legacy.SetFieldNames("reserved_id2", "ReservedId2").

                AddString("protocol", "SMTP, MSN, Skype, etc", 11, DisplayLogic: true).SetSearch(SearchFlags.Exact).
                AddEnum<EmailType>("type", "0 = email, 1 = chat/instant msg, 2 = voip; see protocol field for more info", true).
                AddString("description", "Visible field", 254, true).SetSearch(SearchFlags.Exact).
                AddString("email_address", "The address itself", 239, true, DisplayLogic: true).SetSearch(SearchFlags.Exact).Legacy.SetFieldNames("email_address", "EmailAddress").
                AddUShort("rank", "Rank order in lists", true, DisplayLogic: true).
                AddRegisteredUpdated().
                AddUShort("bounceCount", "Number of bounces detected").
                AddDateTime("lastBounce", "When did last bounce happen").
                AddDateTime("lastSent", "Last transmission (regardless of success/bounce)").

                AddForeignKey("dbi_agent_id", "Integration agent (eJournal)", "dbi_agent", Nullable: false, DisplayLogic: true).Legacy.SetFieldNames("dbi_agent_id", "DbiAgentId");
        }
        /// <summary>
        /// Builds the single-purpose ErpConfiguration table. SyncInterval is an int counted in
        /// seconds, so a value of 300 means polling every five minutes. SyncRunning stores the
        /// on/off state as a bool.
        /// </summary>
        private void CreateTableErpConfiguration()
        {
            // ConnectionRank is a string of at most 254 characters, so the semicolon-separated key
            // list must fit there; for example "0;12;7" replicates the ZenreTix side first, then
            // connections 12 and 7. Duplicate or missing keys are not rejected by the schema.
            CreateTable("ErpConfiguration", "Global settings for the Erp Integration Server").
                Legacy.PrimaryKey("erpconfiguration_id", "Primary key").Legacy.SetFieldNames("id", "ErpConfigurationId").
                Legacy.CSLang(mergeCS: true, faultResource: "lang_element_none")
                
                .AddString("ConnectionRank",
                    "Semicolon-separated primary keys of ErpConnection records, with '0' representing the ZenreTix 'connector', giving the replication order", 254)
                .AddInt("SyncInterval",
                    "Interval between successive pollings for changes, in seconds")
                .AddBool("SyncRunning", "Is the sync currently running or not; reflects state of [On] [Off] buttons in the Admin GUI")
                .AddRegisteredUpdated()
            ;            
        }
        /// <summary>
        /// Builds the ErpConnection table. The chain is split across two statements through the
        /// local y, but the fields still land on the same table.
        /// </summary>
        private void CreateTableErpConnection()
        {
            // y holds the builder returned once the primary key and CSLang settings are in place.
            // Every field in the next statement is added to that same builder.
            var y =
            CreateTable("ErpConnection", "One connection to an ERP connector, specifying Client and other required information")
                .Legacy.PrimaryKey("erpconnection_id", "Primary key").Legacy.SetFieldNames("id", "ErpConnectionId").
                Legacy.CSLang(mergeCS: true, faultResource: "lang_element_none");

            // ConnectionId is the only field declared with Key: true, and it is limited to 127
            // characters. MostRecentTimestamp is a 254-character string rather than a date field,
            // so it can hold a datetime, a transaction number or another marker. Deleted is a bool
            // flag that, per its description, marks rows instead of removing them.
            y.AddForeignKey("ErpConnectorId", "The connector that this connection should call", "ErpConnector", DisplayLogic: true)
                .AddString("DisplayName", "Connection name shown to user; multi-language support", 254)
                .AddString("DisplayDescription", "Tooltip/description shown to user; multi-language support", 254)
                .AddBool("Active", "Is this connection currently active")
                .AddString("ConnectionId", "The GUID that uniquely identifies this connection; passed to the Connector in every call", 127, Key:true)
                .AddString("MostRecentTimestamp", "Datetime, transaction number or other identification of the point in time of the most-recently seen actor in the ERP system", 254)
                .AddBool("AllAccess", "Is this connection accessible to everyone?  If not, then the ErpConnectionAccess table tells us who can access it")
                .AddBool("Deleted", "If set, then this is a row that has been 'deleted'; we do not physically delete rows to avoid disaster")
                .AddRegisteredUpdated();
        }
    }
}
