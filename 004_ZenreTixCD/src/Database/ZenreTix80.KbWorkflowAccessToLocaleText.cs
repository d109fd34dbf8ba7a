/*
 * Declares, as part of the ZenreTix80 dictionary step, the schema for seven tables: knowledge-base
 * workflow access, language info, language-to-country links, permitted HTML tags, the two license
 * link tables and multi-language locale text. Each private method builds one table through a
 * single fluent chain that starts at this.CreateTable and adds fields in the order they are
 * listed. Legacy calls give the table and the field just added their legacy names. Foreign keys
 * name their target tables by string, so LanguageInfoCountry.languageId points at LanguageInfo,
 * which is also declared here.
 */
namespace ZenreTix.CD.Database
{
    using ZenreTix.CD.DSL.V1.StepModel;

    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Each row pairs one kb_workflow with one ejuser and holds an access level in kb_access,
        /// stored as an EnumUint8 with a default of 0, which is outside the levels 1 to 3 that the
        /// field text lists.
        /// </summary>
        private void CreateTableKbWorkflowAccess() // implements Table kb_workflow_access
        {
            // Each Legacy.SetFieldNames call follows the field it renames, so a new field must be
            // added before its rename call. The indentation of the chain has no effect on the
            // result.
            this.CreateTable("kb_workflow_access", "Control of who can do what in a knowledge base workflow step", false)
                .Legacy.SetTableNames("kb_workflow_access", "KbWorkflowAccess")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                    .Legacy.SetFieldNames("id", "KbWorkflowAccessId")
                        .Legacy.SetFieldNames("id", "KbWorkflowAccessId")

                .AddForeignKey("kb_workflow", "The workflow to access.", "kb_workflow", true, -1, null, null, true)
                    .Legacy.SetFieldNames("kb_workflow", "KbWorkflow")

                .AddForeignKey("user_id", "The user with access.", "ejuser", true, -1, null, null, true)
                    .Legacy.SetFieldNames("user_id", "UserId")
                        .Legacy.AddField(DictFieldType.EnumUint8, "kb_access", "The access given to a user for entries in a given workflow phase. 1 for viewing entries, 2 for moving entries between workflow phases, 3 for editing entries", null, true, (short)0)
                            .Legacy.SetFieldNames("kb_access", "KbAccess")
            ;
        }

        /// <summary>
        /// LanguageInfo is the target of LanguageInfoCountry.languageId below.
        /// </summary>
        private void CreateTableLanguageInfo() // implements Table LanguageInfo
        {
            // String lengths follow the ISO codes, for example 3 for "nor" and 2 for "nb".
            // defaultLcid holds the numeric .NET culture id, and isBuiltIn is set on rows inserted
            // by ZenreTix priming data.
            this.CreateTable("LanguageInfo", "Information about languages, from ISO standards and related information", false)
                .TableProperties.CodeGeneration(MDOFlags.Defaults, HDBFlags.GenerateAdditionalCollectionClass, UdefFlags.Defaults, SentryFlags.Defaults)
                .TableProperties.Replication(ReplicationFlags.ConfigObject)
                    .Legacy.PrimaryKey("LanguageInfo_id", "Primary key")
                        .Legacy.SetFieldNames("id", "LanguageInfoId")

                .AddId("defaultLcid", "Language/culture id as a numeric .NET code", true)

                .AddString("abbrev3", "ISO 3-letter abbreviation", 3, true)

                .AddString("abbrev2", "ISO 2-letter abbreviation", 2, true)

                .AddString("englishName", "English name of this language (Norwegian)", 254, true)

                .AddString("nativeName", "The native name of this language (Norsk Bokmål)", 254, true)

                .AddRegisteredUpdated()

                .AddUShort("isBuiltIn", "Has this row been inserted by ZenreTix priming data", true)
            ;
        }

        /// <summary>
        /// Resolves the many-to-many link between country and LanguageInfo, one row per pair, with
        /// extra facts about that pairing.
        /// </summary>
        private void CreateTableLanguageInfoCountry() // implements Table LanguageInfoCountry
        {
            // Both percentage and official use 0 for "unknown". For official, 1 means official and
            // 2 means not. lcid keeps the culture as a string of up to 19 characters, such as
            // "nb-no". isDefault marks the country's default language.
            this.CreateTable("LanguageInfoCountry", "Many-many link between countries and languages, to give intelligent choices for language", false)
                .TableProperties.CodeGeneration(MDOFlags.Defaults, HDBFlags.GenerateAdditionalCollectionClass, UdefFlags.Defaults, SentryFlags.Defaults)
                .TableProperties.Replication(ReplicationFlags.ConfigObject)
                    .Legacy.PrimaryKey("LanguageInfoCountry_id", "Primary key")
                        .Legacy.SetFieldNames("id", "LanguageInfoCountryId")

                .AddForeignKey("languageId", "Key to language", "LanguageInfo", true)

                .AddForeignKey("countryId", "Key to country", "country", true)

                .Legacy.AddField(DictFieldType.SmallInt, "percentage", "Percentage of Country that speaks Language, 0 means we don't know", showInAdmin: true)

                .AddEnum<OfficialLanguage>("official", "1: This is an official language; 2: it's not; 0: We don't know", true)

                .AddString("lcid", "Language/culture as a string, such as en-us or nb-no", 19, true)

                .AddBool("isDefault", "If 1, this is the default language for the country", true)

                .AddRegisteredUpdated()

                .AddUShort("isBuiltIn", "Has this row been inserted by ZenreTix priming data", true)
            ;
        }

        /// <summary>
        /// Holds a single-column list of the HTML tag names that are kept when messages are shown
        /// as HTML.
        /// </summary>
        private void CreateTableLegalHtmlTags() // implements Table legal_html_tags
        {
            // The description string contains a long run of spaces inside the literal, and that
            // run is stored as part of the text. html_tag defaults to an empty string.
            this.CreateTable("legal_html_tags", "This table is used as a list of all legal HTML tags. HTML tags not in this list                  will be ignored when viewing html versions of messages", false)
                .Legacy.SetTableNames("legal_html_tags", "LegalHtmlTags")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                    .Legacy.SetFieldNames("id", "LegalHtmlTagsId")
                        .Legacy.SetFieldNames("id", "LegalHtmlTagsId")

                .AddString("html_tag", "The legal HTML tag ", 255, true, "")
                    .Legacy.SetFieldNames("html_tag", "HtmlTag")
            ;
        }

        /// <summary>
        /// Records how a ModuleLicense is consumed per associate. It has the same field layout as
        /// LicenseSatlLink, apart from the linked key and the replication flag.
        /// </summary>
        private void CreateTableLicenseAssocLink() // implements Table LicenseAssocLink
        {
            // Fields marked SetHash take part in the row hash, and encryptedCheck is marked with
            // HashFlags.Entity. comment has no SetHash, so editing it leaves the hashed fields
            // unchanged. The unique index on (moduleLicenseId, assocId) allows one row per license
            // per associate, and licenseNumber says how many license items that row occupies.
            // Replication uses the Security flag.
            this.CreateTable("LicenseAssocLink", "Link between ModuleLicense and Associate, for per-assoc licenses; this is how licenses are assigned/consumed")
                .TableProperties.CodeGeneration(flags: SentryFlags.BackupData)
                .TableProperties.Replication(ReplicationFlags.Security)
                    .Legacy.PrimaryKey("LicenseAssocLink_id", "Primary key")
                        .Legacy.SetFieldNames("id", "LicenseAssocLinkId")

                .AddForeignKey("moduleLicenseId", "The license being linked", "ModuleLicense", true)
                    .SetHash()

                .AddForeignKey("assocId", "The associate who occupies one instance of this license", "associate", true)
                    .SetHash()

                .AddDateTime("validFrom", "Reserved field: Valid from date", true)
                    .SetHash()

                .AddDateTime("validTo", "Reserved field: Valid to date", true)
                    .SetHash()

                .Legacy.AddField(DictFieldType.Int, "licenseNumber", "Number of license items occupied by this associate - each module will have to decide on the semantics of this", showInAdmin: true)
                    .SetHash()

                .AddString("comment", "Optional comment field", 254, true)

                .AddString("encryptedCheck", "Encrypted checksum; tampering will block system usage", 254, true)
                    .SetHash(HashFlags.Entity)

                .AddRegisteredUpdated()

                .AddUniqueIndex("moduleLicenseId", "assocId")
            ;
        }

        /// <summary>
        /// Records per-database license consumption: one ModuleLicense linked to one satellite.
        /// </summary>
        private void CreateTableLicenseSatlLink() // implements Table LicenseSatlLink
        {
            // The hashed fields and the encryptedCheck field match LicenseAssocLink. The unique
            // index on (moduleLicenseId, satelliteId) limits each satellite to one row per
            // license. This table uses ReplicationFlags.AnyDatabase where the associate table uses
            // Security.
            this.CreateTable("LicenseSatlLink", "Link between License and Satellite, for per-database licenses")
                .TableProperties.CodeGeneration(flags: SentryFlags.BackupData)
                .TableProperties.Replication(ReplicationFlags.AnyDatabase)
                    .Legacy.PrimaryKey("LicenseSatlLink_id", "Primary key")
                        .Legacy.SetFieldNames("id", "LicenseSatlLinkId")

                .AddForeignKey("moduleLicenseId", "The license being linked", "ModuleLicense", true)
                    .SetHash()

                .AddForeignKey("satelliteId", "The Satellite who occupies one instance of this license", "satellite", true)
                    .SetHash()

                .AddDateTime("validFrom", "Reserved field: Valid from date", true)
                    .SetHash()

                .AddDateTime("validTo", "Reserved field: Valid to date", true)
                    .SetHash()

                .Legacy.AddField(DictFieldType.Int, "licenseNumber", "Number of license items occupied by this satellite", showInAdmin: true)
                    .SetHash()

                .AddString("comment", "Optional comment field", 254, true)

                .AddString("encryptedCheck", "Encrypted checksum; tampering will block system usage", 254, true)
                    .SetHash(HashFlags.Entity)

                .AddRegisteredUpdated()

                .AddUniqueIndex("moduleLicenseId", "satelliteId")
            ;
        }

        /// <summary>
        /// LocaleText supplies the texts for FieldLabel rows, matched on resourceId.
        /// </summary>
        private void CreateTableLocaleText() // implements Table LocaleText
        {
            // A lookup keys on languageId, typeId and resourceId. For example, a label with typeId
            // 1 and resourceId 42 in language L uses row (L, 1, 42), then falls back to (0, 1,
            // 42), and if neither exists it is not substituted. typeId tells apart the kinds of
            // text, such as 7 for a contact udef label and 31 for a tzlocation city. The clustered
            // index orders rows by language first, then type, then resource. This table alone
            // among those here adds GenerateDSLSectionClass to its code-generation flags.
            this.CreateTable("LocaleText", "Multi-language text items. Used for user-defined field labels. Must be assigned correct name " +
"to match the language they start ZenreTix in.  This table should be " +
"viewed in conjunction with FieldLabel. If a row in FieldLable has active = 1 " +
"this table will need to contain at least one row with the same resourceId as the FieldLabel row. " +
"The language id can be either 0 or one of the Windows language ID's; ZenreTix will pick the correct " +
"language on startup according to the user settings. If a label cannot be found with the given language " +
"and also not with language 0, it will not be substituted. " +
"", false)
                .TableProperties.CodeGeneration(MDOFlags.Defaults, HDBFlags.GenerateAdditionalCollectionClass | HDBFlags.GenerateDSLSectionClass, UdefFlags.Defaults, SentryFlags.Defaults)
                .TableProperties.Replication(ReplicationFlags.ConfigObject)
                    .Legacy.PrimaryKey("LocaleText_id", "Primary key")
                        .Legacy.SetFieldNames("id", "LocaleTextId")

                .AddId("languageId", "Language ID", true)

                .AddUShort("typeId", "1=label 2=table 3=column 4=import field 5=import object 6=import GUI category 7=contact udef label " +
                                "8=role name, 9 = role tooltip, 10 = functionright label, 11 = functionright descriptionid; " +
                                "12=function right description; 16=status monitor name; " +
                                "19=contact udef label; 20=person udef label; 21=project udef label; 22=sale udef label; " +
                                "23=appointment udef label; 24=document udef label; 31=tzlocation city", true)

                .AddId("resourceId", "Resource ID", true, key: true)

                .AddString("text", "The text string itself", 254)

                .AddRegisteredUpdated()

                .AddUShort("isBuiltin", "1 = this row is populated and maintained by ZenreTix")

                .Legacy.AddClusteredIndex(true, "languageId", "typeId", "resourceId")
            ;
        }
    }
}
