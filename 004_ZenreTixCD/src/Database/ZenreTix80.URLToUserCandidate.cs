/*
 * Declares four tables for the data dictionary, with one fluent builder chain per method. Each
 * chain starts with CreateTable, sets table-level code-generation, replication or direct-access
 * properties, then adds columns in order. Legacy field names, search flags and language keys are
 * chained between the column calls. The methods share no state besides the builder they call into.
 * A URL row can point to a contact, person or project, while the other three tables hang off an
 * associate, a user or a person.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Defines the URL table, whose rows can belong to a contact, a person or a project. Each
        /// of the three foreign keys passes notNull: false, so a row may name any mix of owners,
        /// and each passes refDelAction: true. The two reserved id columns are not updateable, type
        /// and description are required, and AddRegisteredUpdated closes the chain.
        /// </summary>
        private void CreateTableURL()
        {
            // The replication flags are combined with a bitwise OR, so the table carries both
            // SupportAssociate and SupportPerson. SentryFlags.SignatureExitPoint is set here,
            // while UsageStats passes SentryFlags.None.
            this.CreateTable("URL", "Unified Resource Locators, URL to contacts, persons or projects.", false, false)
                .TableProperties.CodeGeneration(
                    MDOFlags.None
                    , HDBFlags.MdoServerPropertyProvider
                    , UdefFlags.None
                    , SentryFlags.SignatureExitPoint)
                .TableProperties.Replication(ReplicationFlags.SupportAssociate
                    | ReplicationFlags.SupportPerson)
                .Legacy.PrimaryKey("url_id", "Primary key")
                .Legacy.SetFieldNames("id", "UrlId")
                .Legacy.SetFieldNames("id", "UrlId")
                .AddForeignKey("contact_id", "Relations to possible owners", "contact", notNull: false, refDelAction: true)
                .SetSearch(SearchFlags.Filterable)
                .Legacy.SetFieldNames("contact_id", "ContactId")
                .AddForeignKey("person_id", "Relations to possible owners", "person", notNull: false, refDelAction: true)
                .SetSearch(SearchFlags.Filterable)
                .Legacy.SetFieldNames("person_id", "PersonId")
                .AddForeignKey("project_id", "Relations to possible owners", "project", notNull: false, refDelAction: true)
                .SetSearch(SearchFlags.Filterable)
                .Legacy.SetFieldNames("project_id", "ProjectId")
                .AddId("reserved_id1", "Reserved for potential future owners"
                , notNull: null, size: null
                , unique: false, index: null
                , notUpdateable: true, defaultValue: null)
                .Legacy.SetFieldNames("reserved_id1", "ReservedId1")
                .AddId("reserved_id2", "Reserved for potential future owners"
                , notNull: null, size: null
                , unique: false, index: null
                , notUpdateable: true, defaultValue: null)
                .Legacy.SetFieldNames("reserved_id2", "ReservedId2")
                .AddUShort("type", "Fixed, predefined list of types", notNull: true)
                .AddString("description", "Visible field", 254, notNull: true)
                .SetSearch(SearchFlags.Facet)
                .AddString("url_address", "URL address", 1023, true, null, null, null, true)
                .SetSearch(SearchFlags.Facet)
                .Legacy.SetFieldNames("url_address", "UrlAddress")
                .AddUShort("rank", "Rank order in lists", true, null, null, null, true)
                .AddRegisteredUpdated()
                ;
        }
        /// <summary>
        /// Defines UsageStats, with rows keyed by a required function id plus an optional
        /// sub-function id, and a uses counter. Five integer data columns leave notNull, size and
        /// every other option null, so the builder's defaults decide them. The uses column is added
        /// through Legacy.AddField with DictFieldType.Int rather than AddInt.
        /// </summary>
        private void CreateTableUsageStats()
        {
            // Unlike the URL table, this one ORs HDBFlags.MdoDbAccess into the server property
            // provider flag. The primary key column is named UsageStats_id, while its legacy field
            // name is set on id.
            this.CreateTable("UsageStats", "Usage statistics", false, false)
                .TableProperties.CodeGeneration(MDOFlags.None
                    , HDBFlags.MdoDbAccess | HDBFlags.MdoServerPropertyProvider
                    , UdefFlags.None
                    , SentryFlags.None)
                .Legacy.PrimaryKey("UsageStats_id", "Primary key")
                .Legacy.SetFieldNames("id", "UsageStatsId")
                .AddForeignKey("assoc_id", "Optional associate, if collecting individual data", "associate", refDelAction: true)
                .Legacy.SetFieldNames("assoc_id", "AssocId")
                .AddId("functionId", "ID of function, internal enumeration type", notNull: true, size: null
                        , unique: null, index: null
                        , notUpdateable: null, defaultValue: null)
                .AddId("subId", "Optional sub-function id", notNull: null, size: null
                        , unique: null, index: null
                        , notUpdateable: null, defaultValue: null)
                .Legacy.AddField(DictFieldType.Int, "uses", "Number of uses", notNull: null, size: null, defaultValue: null
                        , unique: null, index: null, notUpdateable: null, identity: null)

                .AddInt("data1", "Data field", notNull: null, size: null
                    , unique: null, index: null, notUpdateable: null, defaultValue: null)
                .AddInt("data2", "Data field", notNull: null, size: null
                    , unique: null, index: null, notUpdateable: null, defaultValue: null)
                .AddInt("data3", "Data field", notNull: null, size: null
                    , unique: null, index: null, notUpdateable: null, defaultValue: null)
                .AddInt("data4", "Data field", notNull: null, size: null
                    , unique: null, index: null, notUpdateable: null, defaultValue: null)
                .AddInt("data5", "Data field", notNull: null, size: null
                    , unique: null, index: null, notUpdateable: null, defaultValue: null);

        }

        /// <summary>
        /// Defines user_attribute as a key/value store per user, with user_id referencing ejuser.
        /// att_key is capped at 255 characters, while att_value is given int.MaxValue as its
        /// length, so values are not bounded the way keys are.
        /// </summary>
        private void CreateTableUserAttribute()
        {
            // Uses CsDirectAccess instead of a CodeGeneration call. SetTableNames pairs
            // user_attribute with UserAttribute, in the same way SetFieldNames pairs each column
            // with a PascalCase name.
            this.CreateTable(
                    "user_attribute",
                    "This table is used for storing various attributes for users.",
                    false,
                    false)
                .Legacy.SetTableNames("user_attribute", "UserAttribute")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "UserAttributeId")
                .Legacy.SetFieldNames("id", "UserAttributeId")
                .AddForeignKey("user_id", "The user associated with this attribute.", "ejuser", true, -1, refDelAction: true)
                .Legacy.SetFieldNames("user_id", "UserId")
                .AddString("att_key", "An identifying string key for the entry", 255, true, "", null, null, true)
                .Legacy.SetFieldNames("att_key", "AttKey")
                .AddString("att_value", "The value of the attribute.", int.MaxValue)
                .Legacy.SetFieldNames("att_value", "AttValue");
        }

        /// <summary>
        /// Defines user_candidate, which links a person to a secret_key and secret_value pair of up
        /// to 255 characters each. Both secret columns carry CSLang calls with the username and
        /// password language keys. The descriptions of person_id and both secret columns are empty
        /// strings.
        /// </summary>
        private void CreateTableUserCandidate()
        {
            // Built like user_attribute, with CsDirectAccess and a SetTableNames pair, except that
            // the foreign key points to person instead of ejuser.
            this.CreateTable(
                "user_candidate",
                "This table will hold user candidate secrets",
                false,
                false)
                .Legacy.SetTableNames("user_candidate", "UserCandidate")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "UserCandidateId")
                .Legacy.SetFieldNames("id", "UserCandidateId")
                .AddForeignKey("person_id", "", "person", true, -1, refDelAction: true)
                .Legacy.SetFieldNames("person_id", "PersonId")
                .AddString("secret_key", "", 255, null, null, null, null, true)
                .Legacy.CSLang(true, @"lang_ticket_editCustomer_username", "")
                .Legacy.SetFieldNames("secret_key", "SecretKey")
                .AddString("secret_value", "", 255)
                .Legacy.CSLang(true, @"lang_ticket_editCustomer_password", "")
                .Legacy.SetFieldNames("secret_value", "SecretValue");
        }
    }
}
