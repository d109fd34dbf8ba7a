/*
 * Maps C# identifiers to the literal table and column names of a relational database, with one
 * static class per table whose name starts with T_. Each class holds a _Table constant with the
 * table's name and one public const string per column, so callers can write T_Contact.Name instead
 * of typing "name" by hand. The classes hold no state and no methods, so no call order applies.
 * Because every value is a compile-time constant, C# copies it into the code that uses it, so a
 * changed column string reaches another assembly only when that assembly is rebuilt. String casing
 * follows each table rather than one convention, so the same key can be spelled differently in the
 * table that owns it and in a table that points at it.
 */
using ZenreTix.CD.DSL.Implementation;
using System;

namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Column names for the config table. Unlike most classes here it has no registered/updated
    /// audit group, and its strings are all lowercase snake case, so nothing in it has to keep an
    /// upper-case letter.
    /// </summary>
    public static class T_Config
    {
        /// <summary>
        /// _Table starts with an underscore, which sets it apart from the column constants, none of
        /// which starts that way; its value here is the lowercase "config", while a table such as
        /// "ConfigurableScreenDelta" keeps mixed case.
        /// </summary>
        public const string _Table = "config";
        /// <summary>
        /// The C# name is ConfigId but the column is the bare "id"; T_CustCategory, T_CustLang,
        /// T_DbiAgent, T_DbiAgentField, T_DbiAgentSchedule, T_Dictionary, T_DictionaryBase,
        /// T_DocDocument and T_DocFolder also store their key as "id", so a "&lt;table&gt;_id"
        /// pattern cannot be assumed for any of them.
        /// </summary>
        public const string ConfigId                      = "id";
        public const string TextPath                      = "text_path";
        public const string AttachmentPath                = "attachment_path";
        public const string TemplatePath                  = "template_path";
        public const string AdminMail                     = "admin_mail";
        public const string DefaultMail                   = "default_mail";
        public const string PanicMail                     = "panic_mail";
        public const string SmtpHost                      = "smtp_host";
        public const string SmtpPort                      = "smtp_port";
        public const string CgiBin                        = "cgi_bin";
        public const string CgiUrl                        = "cgi_url";
        public const string GfxUrl                        = "gfx_url";
        public const string Warning                       = "warning";
        public const string Tag                           = "tag";
        public const string Mailheader                    = "mailheader";
        public const string Autologout                    = "autologout";
        public const string Simautologout                 = "simautologout";
        public const string Flags                         = "flags";
        public const string DebugFlags                    = "debug_flags";
        public const string Language                      = "language";
        public const string MbMaxValue                    = "mb_max_value";
        public const string MbThreshold                   = "mb_threshold";
        public const string MbModifier                    = "mb_modifier";
        public const string Version                       = "version";
        public const string InstalledAt                   = "installed_at";
        public const string InstalledBy                   = "installed_by";
        public const string UniqueId                      = "unique_id";
        public const string CgiUrlInternal                = "cgi_url_internal";
        public const string TempLicense                   = "temp_license";
        public const string FeatureToggle                 = "feature_toggle";
    }
    /// <summary>
    /// Holds the ConfigurableScreenDelta table's names, which mix three styles: the key is
    /// lowercase snake case (configurablescreendelta_id), the data columns are camel case
    /// (recipeId, deltaType, deltaJson, appliesTo, deltaState), and the audit columns are snake
    /// case except updatedCount.
    /// </summary>
    public static class T_ConfigurableScreenDelta
    {
        public const string _Table = "ConfigurableScreenDelta";
        public const string ConfigurableScreenDeltaId               = "configurablescreendelta_id";
        public const string Name                                    = "name";
        public const string Description                             = "description";
        public const string RecipeId                                = "recipeId";
        public const string DeltaType                               = "deltaType";
        public const string DeltaJson                               = "deltaJson";
        public const string AppliesTo                               = "appliesTo";
        /// <summary>
        /// This audit group of registered, registered_associate_id, updated, updated_associate_id
        /// and updatedCount recurs with the same five strings in most classes below; two styles
        /// meet inside it, snake case for the associate columns and camel case for updatedCount, so
        /// each must be copied as written.
        /// </summary>
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
        /// <summary>
        /// deltaState is declared after the audit group, so declaration order here does not keep
        /// data columns and audit columns apart.
        /// </summary>
        public const string DeltaState                              = "deltaState";
    }
    /// <summary>
    /// Names for ConnectionConfigField. ErpConnectionId, QuoteConnectionId, FieldKey and FieldValue
    /// are stored in Pascal case, so their strings match the C# names letter for letter, while the
    /// key and the audit columns stay lowercase or camel case.
    /// </summary>
    public static class T_ConnectionConfigField
    {
        public const string _Table = "ConnectionConfigField";
        public const string ConnectionConfigFieldId                 = "connectionconfigfield_id";
        public const string ErpConnectionId                         = "ErpConnectionId";
        public const string QuoteConnectionId                       = "QuoteConnectionId";
        public const string FieldKey                                = "FieldKey";
        public const string FieldValue                              = "FieldValue";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Column names for ConsentPerson: a key of its own, then one reference column each for a
    /// person, a consent purpose, a legal base and a consent source, a free comment, and the audit
    /// group.
    /// </summary>
    public static class T_ConsentPerson
    {
        public const string _Table = "ConsentPerson";
        public const string ConsentPersonId                         = "consentperson_id";
        public const string PersonId                                = "person_id";
        /// <summary>
        /// The string is "consentPurpose_id" with a capital P, while T_ConsentPurpose stores its
        /// own key as "consentpurpose_id"; the two differ only in case, so a join pairs this
        /// constant with T_ConsentPurpose.ConsentPurposeId instead of reusing either string for
        /// both sides.
        /// </summary>
        public const string ConsentPurposeId                        = "consentPurpose_id";
        public const string LegalBaseId                             = "legalBase_id";
        /// <summary>
        /// Same pattern as the purpose column: "consentSource_id" here against "consentsource_id"
        /// as the key string in T_ConsentSource.
        /// </summary>
        public const string ConsentSourceId                         = "consentSource_id";
        public const string Comment                                 = "comment";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Names for ConsentPurpose. It opens with the name, rank, tooltip and deleted columns that the
    /// list tables here share (compare T_ContInt, T_Credited, T_DeliveryType), then adds key,
    /// consentText, formText, the two privacy statement columns and active.
    /// </summary>
    public static class T_ConsentPurpose
    {
        public const string _Table = "ConsentPurpose";
        public const string ConsentPurposeId                        = "consentpurpose_id";
        public const string Name                                    = "name";
        public const string Rank                                    = "rank";
        public const string Tooltip                                 = "tooltip";
        public const string Deleted                                 = "deleted";
        /// <summary>
        /// The column is called "key", which is a reserved word in some SQL dialects; where
        /// statement text is assembled from these strings for such a database, this name may have
        /// to be quoted.
        /// </summary>
        public const string Key                                     = "key";
        public const string ConsentText                             = "consentText";
        public const string FormText                                = "formText";
        public const string PrivacyStatementDesc                    = "privacyStatementDesc";
        public const string PrivacyStatementUrl                     = "privacyStatementUrl";
        /// <summary>
        /// active and deleted are two separate columns of this table, each with its own constant.
        /// </summary>
        public const string Active                                  = "active";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Holds ConsentSource's names: the shared list columns, a "key" column like ConsentPurpose's,
    /// a mail template reference and the audit group.
    /// </summary>
    public static class T_ConsentSource
    {
        public const string _Table = "ConsentSource";
        public const string ConsentSourceId                         = "consentsource_id";
        public const string Name                                    = "name";
        public const string Rank                                    = "rank";
        public const string Tooltip                                 = "tooltip";
        public const string Deleted                                 = "deleted";
        public const string Key                                     = "key";
        /// <summary>
        /// "mailTemplate_id" joins a camel case stem to a snake case suffix; the string has to be
        /// used exactly as written.
        /// </summary>
        public const string MailTemplateId                          = "mailTemplate_id";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Column names for ContInt, a plain list table with only name, rank, tooltip, deleted and the
    /// audit group. Its table and key strings keep the capitalised stem, "ContInt" and
    /// "ContInt_id".
    /// </summary>
    public static class T_ContInt
    {
        public const string _Table = "ContInt";
        /// <summary>
        /// T_ContIntGroupLink.ContIntId and T_ContIntHeadingLink.ContIntId are both lowercase
        /// "contint_id", so the owning table and the tables that refer to it spell this key
        /// differently, and a join needs both constants.
        /// </summary>
        public const string ContIntId                               = "ContInt_id";
        public const string Name                                    = "name";
        public const string Rank                                    = "rank";
        public const string Tooltip                                 = "tooltip";
        public const string Deleted                                 = "deleted";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Names for ContIntGroupLink, which holds a contint_id beside a group_id, plus its own key and
    /// the audit group. T_ContIntHeadingLink has the same shape with heading_id instead of
    /// group_id, and the Country, Credited, Currency, DeliveryTerms, DeliveryType and DocTmpl link
    /// classes repeat both shapes.
    /// </summary>
    public static class T_ContIntGroupLink
    {
        public const string _Table = "ContIntGroupLink";
        /// <summary>
        /// The C# identifier is ContintgrouplinkId with a lowercase "i" after "Cont", unlike the
        /// class name; callers must type it that way, and the string itself is all lowercase.
        /// </summary>
        public const string ContintgrouplinkId                      = "contintgrouplink_id";
        public const string ContIntId                               = "contint_id";
        public const string GroupId                                 = "group_id";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Column names for ContIntHeadingLink, the heading-side twin of T_ContIntGroupLink: only the
    /// key string and heading_id differ, while contint_id and the audit group are spelled the same.
    /// </summary>
    public static class T_ContIntHeadingLink
    {
        public const string _Table = "ContIntHeadingLink";
        public const string ContintheadinglinkId                    = "contintheadinglink_id";
        public const string ContIntId                               = "contint_id";
        public const string HeadingId                               = "heading_id";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Names for the contact table, one of the widest classes here. Its strings mix lowercase snake
    /// case (associate_id, country_id, business_idx), camel case (orgNr, soundEx, tzLocationId,
    /// activeErpLinks) and one Pascal case column (DeletedDate), so no string can be derived from
    /// its C# name by a single rule.
    /// </summary>
    public static class T_Contact
    {
        public const string _Table = "contact";
        public const string ContactId                               = "contact_id";
        public const string Name                                    = "name";
        public const string Kananame                                = "kananame";
        public const string Department                              = "department";
        public const string Number1                                 = "number1";
        public const string Number2                                 = "number2";
        public const string AssociateId                             = "associate_id";
        /// <summary>
        /// country_id here matches T_Country's own key string exactly, so one string serves both
        /// sides of that join.
        /// </summary>
        public const string CountryId                               = "country_id";
        /// <summary>
        /// business_idx and category_idx end in "_idx" rather than "_id", unlike the other
        /// reference columns in this class; the suffix is part of the column name.
        /// </summary>
        public const string BusinessIdx                             = "business_idx";
        public const string CategoryIdx                             = "category_idx";
        public const string Xstop                                   = "xstop";
        public const string Nomailing                               = "nomailing";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        /// <summary>
        /// text_id is also a column of T_Document, with the same string.
        /// </summary>
        public const string TextId                                  = "text_id";
        public const string MotherId                                = "mother_id";
        /// <summary>
        /// userdef_id and userdef2_id are two distinct columns, and T_Document carries the same
        /// pair under the same strings.
        /// </summary>
        public const string UserdefId                               = "userdef_id";
        public const string OrgNr                                   = "orgNr";
        public const string SoundEx                                 = "soundEx";
        public const string Source                                  = "source";
        public const string Userdef2Id                              = "userdef2_id";
        public const string ActiveInterests                         = "activeInterests";
        /// <summary>
        /// updatedCount sits in the middle of this class rather than right after
        /// updated_associate_id, because text_id and several other columns are declared between
        /// them.
        /// </summary>
        public const string UpdatedCount                            = "updatedCount";
        public const string GroupId                                 = "group_id";
        public const string TzLocationId                            = "tzLocationId";
        public const string TicketPriorityId                        = "ticketPriorityId";
        /// <summary>
        /// deleted and DeletedDate are separate columns that differ in both name and casing;
        /// DeletedDate is the only Pascal case string in this class.
        /// </summary>
        public const string Deleted                                 = "deleted";
        public const string SupportLanguageId                       = "supportLanguageId";
        public const string SupportAssociateId                      = "supportAssociateId";
        public const string SupportPersonId                         = "supportPersonId";
        /// <summary>
        /// Here the agent reference carries a dbi_ prefix, while T_DbiAgentField and
        /// T_DbiAgentSchedule call their agent reference agent_id, and T_DbiAgent stores its own
        /// key as plain "id".
        /// </summary>
        public const string DbiAgentId                              = "dbi_agent_id";
        public const string DbiKey                                  = "dbi_key";
        public const string DbiLastSyncronized                      = "dbi_last_syncronized";
        public const string DbiLastModified                         = "dbi_last_modified";
        public const string ActiveErpLinks                          = "activeErpLinks";
        public const string DeletedDate                             = "DeletedDate";
    }
    /// <summary>
    /// Column names for contactinterest, which holds a contact_id and a cinterest_idx together with
    /// startDate, endDate, flags and the audit group.
    /// </summary>
    public static class T_ContactInterest
    {
        public const string _Table = "contactinterest";
        public const string ContactinterestId                       = "contactinterest_id";
        public const string ContactId                               = "contact_id";
        /// <summary>
        /// cinterest_idx uses the same "_idx" suffix as business_idx and category_idx on contact.
        /// </summary>
        public const string CinterestIdx                            = "cinterest_idx";
        /// <summary>
        /// startDate and endDate are camel case, while the key and the two reference columns are
        /// snake case.
        /// </summary>
        public const string StartDate                               = "startDate";
        public const string EndDate                                 = "endDate";
        public const string Flags                                   = "flags";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Names for CounterValue. Reference columns (contact_id, person_id, project_id, extra1_id,
    /// extra2_id, intent_id) and the record_type, direction and sale_status columns sit beside
    /// count and date columns.
    /// </summary>
    public static class T_CounterValue
    {
        public const string _Table = "CounterValue";
        /// <summary>
        /// The key string "CounterValue_id" keeps the table's Pascal stem, like "ContInt_id" and
        /// "Currency_id".
        /// </summary>
        public const string CounterValueId                          = "CounterValue_id";
        public const string ContactId                               = "contact_id";
        public const string PersonId                                = "person_id";
        public const string ProjectId                               = "project_id";
        public const string Extra1Id                                = "extra1_id";
        public const string Extra2Id                                = "extra2_id";
        public const string RecordType                              = "record_type";
        public const string Direction                               = "direction";
        public const string IntentId                                = "intent_id";
        public const string SaleStatus                              = "sale_status";
        public const string AmountClassId                           = "amountClassId";
        /// <summary>
        /// totalReg and totalRegInPeriod are two columns, as are notCompleted and
        /// notCompletedInPeriod; each InPeriod name is a string of its own, not a suffix added at
        /// run time.
        /// </summary>
        public const string TotalReg                                = "totalReg";
        public const string TotalRegInPeriod                        = "totalRegInPeriod";
        public const string NotCompleted                            = "notCompleted";
        public const string NotCompletedInPeriod                    = "notCompletedInPeriod";
        /// <summary>
        /// lastRegistered, lastCompleted and lastDoBy are camel case, while the audit column
        /// registered further down is a different, lowercase column.
        /// </summary>
        public const string LastRegistered                          = "lastRegistered";
        public const string LastCompleted                           = "lastCompleted";
        public const string LastDoBy                                = "lastDoBy";
        /// <summary>
        /// The counts run extra1_count to extra4_count, but this class has only two numbered
        /// reference columns, extra1_id and extra2_id.
        /// </summary>
        public const string Extra1Count                             = "extra1_count";
        public const string Extra2Count                             = "extra2_count";
        public const string Extra3Count                             = "extra3_count";
        public const string Extra4Count                             = "extra4_count";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Column names for the country table: list columns, naming and code columns (english_name,
    /// zip_prefix, isoNumber, abbrev3, abbrev2), three address layout columns, phone prefix
    /// columns, and references to currency, tzLocationId and flagres_id. The audit group sits in
    /// the middle, with more columns declared after it.
    /// </summary>
    public static class T_Country
    {
        public const string _Table = "country";
        public const string CountryId                               = "country_id";
        public const string Name                                    = "name";
        public const string Rank                                    = "rank";
        public const string Tooltip                                 = "tooltip";
        public const string Deleted                                 = "deleted";
        public const string EnglishName                             = "english_name";
        public const string ZipPrefix                               = "zip_prefix";
        public const string FlagresId                               = "flagres_id";
        public const string AddressLayout                           = "addressLayout";
        public const string AddressLayoutDomestic                   = "addressLayoutDomestic";
        public const string AddressLayoutForeign                    = "addressLayoutForeign";
        /// <summary>
        /// currency_id here is lowercase, while T_Currency stores its own key as "Currency_id" with
        /// a capital C; a join between the two uses both constants.
        /// </summary>
        public const string CurrencyId                              = "currency_id";
        public const string OrgNrText                               = "orgNrText";
        public const string DomainName                              = "domainName";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
        /// <summary>
        /// defaultLcid, the three prefix columns, customPhoneDesc and phonePartOfNA are all
        /// declared after the audit group, so the audit group does not close this class.
        /// </summary>
        public const string DefaultLcid                             = "defaultLcid";
        public const string DialInPrefix                            = "dialInPrefix";
        public const string DialOutPrefix                           = "dialOutPrefix";
        public const string InterAreaPrefix                         = "interAreaPrefix";
        public const string CustomPhoneDesc                         = "customPhoneDesc";
        /// <summary>
        /// The string "phonePartOfNA" ends in two capitals, which must be kept.
        /// </summary>
        public const string PhonePartOfNA                           = "phonePartOfNA";
        /// <summary>
        /// isBuiltIn is also a column of T_DashboardTheme, spelled the same.
        /// </summary>
        public const string IsBuiltIn                               = "isBuiltIn";
        /// <summary>
        /// isoNumber is camel case; compare isoCode on Currency and iso_code on cust_lang, which
        /// are three different spelling styles for ISO columns across tables.
        /// </summary>
        public const string IsoNumber                               = "isoNumber";
        public const string Abbrev3                                 = "abbrev3";
        public const string Abbrev2                                 = "abbrev2";
        /// <summary>
        /// tzLocationId has the same string here as on contact and DiaryView.
        /// </summary>
        public const string TzLocationId                            = "tzLocationId";
    }
    /// <summary>
    /// Names for CountryGroupLink, holding a country_id beside a group_id. Here the reference
    /// string matches T_Country's own key exactly, unlike the ContInt, Credited, Currency and
    /// DocTmpl links.
    /// </summary>
    public static class T_CountryGroupLink
    {
        public const string _Table = "CountryGroupLink";
        public const string CountrygrouplinkId                      = "countrygrouplink_id";
        public const string CountryId                               = "country_id";
        public const string GroupId                                 = "group_id";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Column names for CountryHeadingLink, holding country_id beside heading_id; the group and
    /// heading links for country share every string except the key and the second reference column.
    /// </summary>
    public static class T_CountryHeadingLink
    {
        public const string _Table = "CountryHeadingLink";
        public const string CountryheadinglinkId                    = "countryheadinglink_id";
        public const string CountryId                               = "country_id";
        public const string HeadingId                               = "heading_id";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Names for the Credentials table. Its reference columns are camel case with no underscore
    /// (associateId, personId, extraId), so comparing this table to one that stores "associate_id"
    /// or "person_id" means comparing two different column strings.
    /// </summary>
    public static class T_Credentials
    {
        public const string _Table = "Credentials";
        public const string CredentialsId                           = "Credentials_id";
        public const string AssociateId                             = "associateId";
        public const string CredentialType                          = "credentialType";
        public const string SearchName                              = "searchName";
        public const string Secret                                  = "secret";
        public const string ValidFrom                               = "validFrom";
        public const string ValidTo                                 = "validTo";
        public const string IsActive                                = "isActive";
        /// <summary>
        /// encryptedCheck is also a column of T_DataRight, with the same string.
        /// </summary>
        public const string EncryptedCheck                          = "encryptedCheck";
        public const string LastUsedDate                            = "lastUsedDate";
        public const string LastusedInfo                            = "lastusedInfo";
        public const string Comment                                 = "comment";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
        /// <summary>
        /// personId, extraId, displayType and displayName are declared after the audit group; the
        /// person column is "personId" here, whereas ConsentPerson and CounterValue use
        /// "person_id".
        /// </summary>
        public const string PersonId                                = "personId";
        public const string ExtraId                                 = "extraId";
        public const string DisplayType                             = "displayType";
        public const string DisplayName                             = "displayName";
    }
    /// <summary>
    /// Column names for Credited, a plain list table: key, name, rank, tooltip, deleted and the
    /// audit group, with the key spelled "Credited_id".
    /// </summary>
    public static class T_Credited
    {
        public const string _Table = "Credited";
        public const string CreditedId                              = "Credited_id";
        public const string Name                                    = "name";
        public const string Rank                                    = "rank";
        public const string Tooltip                                 = "tooltip";
        public const string Deleted                                 = "deleted";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Names for CreditedGroupLink. Its credited_id is lowercase, while T_Credited's key string is
    /// "Credited_id", so the two sides of the join are spelled differently.
    /// </summary>
    public static class T_CreditedGroupLink
    {
        public const string _Table = "CreditedGroupLink";
        public const string CreditedgrouplinkId                     = "creditedgrouplink_id";
        public const string CreditedId                              = "credited_id";
        public const string GroupId                                 = "group_id";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Column names for CreditedHeadingLink, which keeps the same lowercase credited_id as the
    /// group link and has heading_id in place of group_id.
    /// </summary>
    public static class T_CreditedHeadingLink
    {
        public const string _Table = "CreditedHeadingLink";
        public const string CreditedheadinglinkId                   = "creditedheadinglink_id";
        public const string CreditedId                              = "credited_id";
        public const string HeadingId                               = "heading_id";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Names for the Currency table: list columns plus rate, units and isoCode. isoCode comes after
    /// the audit group, another class where declaration order does not separate data from audit
    /// columns.
    /// </summary>
    public static class T_Currency
    {
        public const string _Table = "Currency";
        /// <summary>
        /// The key string "Currency_id" has a capital C; T_Country, T_CurrencyGroupLink and
        /// T_CurrencyHeadingLink all spell their reference to it "currency_id".
        /// </summary>
        public const string CurrencyId                              = "Currency_id";
        public const string Name                                    = "name";
        public const string Rank                                    = "rank";
        public const string Tooltip                                 = "tooltip";
        public const string Deleted                                 = "deleted";
        public const string Rate                                    = "rate";
        public const string Units                                   = "units";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
        public const string IsoCode                                 = "isoCode";
    }
    /// <summary>
    /// Column names for CurrencyGroupLink, holding the lowercase currency_id beside group_id.
    /// </summary>
    public static class T_CurrencyGroupLink
    {
        public const string _Table = "CurrencyGroupLink";
        public const string CurrencygrouplinkId                     = "currencygrouplink_id";
        public const string CurrencyId                              = "currency_id";
        public const string GroupId                                 = "group_id";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Names for CurrencyHeadingLink, holding currency_id beside heading_id.
    /// </summary>
    public static class T_CurrencyHeadingLink
    {
        public const string _Table = "CurrencyHeadingLink";
        /// <summary>
        /// The C# identifier is CurrencyheadinglinkId with a lowercase h, and must be typed that
        /// way.
        /// </summary>
        public const string CurrencyheadinglinkId                   = "currencyheadinglink_id";
        public const string CurrencyId                              = "currency_id";
        public const string HeadingId                               = "heading_id";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Column names for cust_category, which has no audit group. It holds two id-like columns: its
    /// own key, stored as plain "id" but exposed as CustCategoryId, and category_id, exposed as
    /// CategoryId; they are different columns, and taking one for the other reads the wrong value.
    /// </summary>
    public static class T_CustCategory
    {
        public const string _Table = "cust_category";
        public const string CustCategoryId                          = "id";
        public const string Name                                    = "name";
        public const string LanguageId                              = "language_id";
        public const string CategoryId                              = "category_id";
        /// <summary>
        /// parent_id and fullname sit beside name and language_id; every string in this class is
        /// lowercase snake case.
        /// </summary>
        public const string ParentId                                = "parent_id";
        public const string Fullname                                = "fullname";
    }
    /// <summary>
    /// Names for cust_config: type, config and cust_lang_id, plus the audit group that
    /// cust_category and cust_lang do not have.
    /// </summary>
    public static class T_CustConfig
    {
        public const string _Table = "cust_config";
        public const string CustConfigId                            = "cust_config_id";
        public const string Type                                    = "type";
        public const string Config                                  = "config";
        /// <summary>
        /// cust_lang_id is the column string here, while T_CustLang stores its key as "id", so a
        /// join pairs T_CustConfig.CustLangId with T_CustLang.CustLangId, two different strings.
        /// </summary>
        public const string CustLangId                              = "cust_lang_id";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Column names for cust_lang, keyed by plain "id" and with no audit group; every string in
    /// this class is lowercase snake case, including the domain, header and iso_code columns.
    /// </summary>
    public static class T_CustLang
    {
        public const string _Table = "cust_lang";
        public const string CustLangId                              = "id";
        public const string Name                                    = "name";
        public const string LangCode                                = "lang_code";
        public const string VirtualDomain                           = "virtual_domain";
        public const string WebDomains                              = "web_domains";
        public const string EmailDomains                            = "email_domains";
        public const string EmailHeader                             = "email_header";
        public const string KbRoot                                  = "kb_root";
        public const string IsDefault                               = "is_default";
        public const string IsoCode                                 = "iso_code";
    }
    /// <summary>
    /// Names for the dashboard table. After the audit group come three visible_for_ columns and
    /// three pin_for_ columns, each trio ending in all, associates and groups, then columns and
    /// guid.
    /// </summary>
    public static class T_Dashboard
    {
        public const string _Table = "dashboard";
        public const string DashboardId                             = "dashboard_id";
        public const string AssociateId                             = "associate_id";
        public const string Name                                    = "name";
        public const string Description                             = "description";
        /// <summary>
        /// dashboard_theme_id matches T_DashboardTheme's own key string exactly.
        /// </summary>
        public const string DashboardThemeId                        = "dashboard_theme_id";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
        public const string VisibleForAll                           = "visible_for_all";
        public const string VisibleForAssociates                    = "visible_for_associates";
        public const string VisibleForGroups                        = "visible_for_groups";
        public const string PinForAll                               = "pin_for_all";
        public const string PinForAssociates                        = "pin_for_associates";
        public const string PinForGroups                            = "pin_for_groups";
        public const string Columns                                 = "columns";
        /// <summary>
        /// The constant is named Guid, the same as the System.Guid type brought in by using System;
        /// inside this class the simple name Guid resolves to this constant, so the type would need
        /// to be written System.Guid here.
        /// </summary>
        public const string Guid                                    = "guid";
    }
    /// <summary>
    /// Column names for dashboard_theme: name, config, rank, client, isBuiltIn and style, with the
    /// audit group placed between config and rank.
    /// </summary>
    public static class T_DashboardTheme
    {
        public const string _Table = "dashboard_theme";
        public const string DashboardThemeId                        = "dashboard_theme_id";
        public const string Name                                    = "name";
        public const string Config                                  = "config";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
        public const string Rank                                    = "rank";
        public const string Client                                  = "client";
        public const string IsBuiltIn                               = "isBuiltIn";
        public const string Style                                   = "style";
    }
    /// <summary>
    /// Names for dashboard_tile, which holds both a dashboard_id and a
    /// dashboard_tile_definition_id, with width, height and rank of its own; rank follows the audit
    /// group.
    /// </summary>
    public static class T_DashboardTile
    {
        public const string _Table = "dashboard_tile";
        public const string DashboardTileId                         = "dashboard_tile_id";
        /// <summary>
        /// width and height are the tile's own columns, while T_DashboardTileDefinition stores
        /// default_width and default_height; the strings differ, so the two sets are not
        /// interchangeable.
        /// </summary>
        public const string Width                                   = "width";
        public const string Height                                  = "height";
        public const string DashboardId                             = "dashboard_id";
        public const string DashboardTileDefinitionId               = "dashboard_tile_definition_id";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
        public const string Rank                                    = "rank";
    }
    /// <summary>
    /// Column names for dashboard_tile_definition. Default sizes, tile and entity types, two
    /// selection references, measure and currency columns, layout_config and usage are all
    /// lowercase snake case, as is the audit group apart from updatedCount.
    /// </summary>
    public static class T_DashboardTileDefinition
    {
        public const string _Table = "dashboard_tile_definition";
        public const string DashboardTileDefinitionId               = "dashboard_tile_definition_id";
        public const string Name                                    = "name";
        public const string Description                             = "description";
        public const string DefaultWidth                            = "default_width";
        public const string DefaultHeight                           = "default_height";
        public const string TileType                                = "tile_type";
        public const string EntityType                              = "entity_type";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
        /// <summary>
        /// selection_id and secondary_selection_id are two separate reference columns, the second
        /// declared further down after sort_by and the measure columns.
        /// </summary>
        public const string SelectionId                             = "selection_id";
        /// <summary>
        /// currency_mode and currency_code are separate columns; this class holds no currency_id
        /// reference, unlike T_Country.
        /// </summary>
        public const string CurrencyMode                            = "currency_mode";
        public const string SortBy                                  = "sort_by";
        /// <summary>
        /// measure, measure_field and measure_by_field are three distinct columns with three
        /// constants.
        /// </summary>
        public const string Measure                                 = "measure";
        public const string MeasureField                            = "measure_field";
        public const string SecondarySelectionId                    = "secondary_selection_id";
        public const string LayoutConfig                            = "layout_config";
        public const string EntityName                              = "entity_name";
        public const string MeasureByField                          = "measure_by_field";
        public const string CurrencyCode                            = "currency_code";
        public const string Usage                                   = "usage";
    }
    /// <summary>
    /// Names for dashboard_tile_field: a colname and a dashboard_tile_definition_id, whose string
    /// matches the definition table's own key exactly, plus the audit group.
    /// </summary>
    public static class T_DashboardTileField
    {
        public const string _Table = "dashboard_tile_field";
        public const string DashboardTileFieldId                    = "dashboard_tile_field_id";
        public const string Colname                                 = "colname";
        public const string DashboardTileDefinitionId               = "dashboard_tile_definition_id";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Column names for DataRight. roleId, tableId, fieldId and relationToOwner are camel case,
    /// CRUD is stored entirely in capitals, and encryptedCheck has the same string as on
    /// Credentials.
    /// </summary>
    public static class T_DataRight
    {
        public const string _Table = "DataRight";
        public const string DataRightId                             = "DataRight_id";
        public const string RoleId                                  = "roleId";
        public const string TableId                                 = "tableId";
        public const string FieldId                                 = "fieldId";
        public const string RelationToOwner                         = "relationToOwner";
        public const string CRUD                                    = "CRUD";
        public const string EncryptedCheck                          = "encryptedCheck";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Names for DatabaseModel, with no audit group. Apart from the lowercase key databasemodel_id,
    /// its columns are Pascal case strings identical to their C# names: ModelVersion,
    /// IsDatabaseUnicode and ModelData.
    /// </summary>
    public static class T_DatabaseModel
    {
        public const string _Table = "DatabaseModel";
        public const string DatabaseModelId                         = "databasemodel_id";
        public const string ModelVersion                            = "ModelVersion";
        public const string IsDatabaseUnicode                       = "IsDatabaseUnicode";
        public const string ModelData                               = "ModelData";
    }
    /// <summary>
    /// Column names for dbi_agent, keyed by plain "id" and with no audit group: name, id_string,
    /// protocol and path.
    /// </summary>
    public static class T_DbiAgent
    {
        public const string _Table = "dbi_agent";
        public const string DbiAgentId                              = "id";
        public const string Name                                    = "name";
        /// <summary>
        /// id_string is a separate column from the key "id"; T_DbiAgentSchedule and T_DocDocument
        /// each have an id_string column of their own, with the same string.
        /// </summary>
        public const string IdString                                = "id_string";
        public const string Protocol                                = "protocol";
        public const string Path                                    = "path";
    }
    /// <summary>
    /// Names for dbi_agent_field: its own "id" key, agent_id and field_name. agent_id is the string
    /// here, while T_DbiAgent stores its key as "id", so the two sides of a join use different
    /// strings.
    /// </summary>
    public static class T_DbiAgentField
    {
        public const string _Table = "dbi_agent_field";
        public const string DbiAgentFieldId                         = "id";
        public const string AgentId                                 = "agent_id";
        public const string FieldName                               = "field_name";
    }
    /// <summary>
    /// Column names for dbi_agent_schedule: an "id" key, agent_id, script_id, schedule_id,
    /// sent_objects, received_objects and id_string, with no audit group.
    /// </summary>
    public static class T_DbiAgentSchedule
    {
        public const string _Table = "dbi_agent_schedule";
        public const string DbiAgentScheduleId                      = "id";
        public const string AgentId                                 = "agent_id";
        public const string ScriptId                                = "script_id";
        public const string ScheduleId                              = "schedule_id";
        public const string SentObjects                             = "sent_objects";
        public const string ReceivedObjects                         = "received_objects";
        public const string IdString                                = "id_string";
    }
    /// <summary>
    /// Names for DeliveryTerms, a plain list table whose key string deliveryterms_id is all
    /// lowercase, the same string as the reference column in both of its link tables.
    /// </summary>
    public static class T_DeliveryTerms
    {
        public const string _Table = "DeliveryTerms";
        public const string DeliveryTermsId                         = "deliveryterms_id";
        public const string Name                                    = "name";
        public const string Rank                                    = "rank";
        public const string Tooltip                                 = "tooltip";
        public const string Deleted                                 = "deleted";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Column names for DeliveryTermsGroupLink. Unlike the ContInt, Credited and Currency links,
    /// its C# names keep the capitalised stem (DeliveryTermsGroupLinkId), while its strings stay
    /// lowercase.
    /// </summary>
    public static class T_DeliveryTermsGroupLink
    {
        public const string _Table = "DeliveryTermsGroupLink";
        public const string DeliveryTermsGroupLinkId                = "deliverytermsgrouplink_id";
        public const string DeliveryTermsId                         = "deliveryterms_id";
        public const string GroupId                                 = "group_id";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Names for DeliveryTermsHeadingLink, holding deliveryterms_id beside heading_id.
    /// </summary>
    public static class T_DeliveryTermsHeadingLink
    {
        public const string _Table = "DeliveryTermsHeadingLink";
        public const string DeliveryTermsHeadingLinkId              = "deliverytermsheadinglink_id";
        public const string DeliveryTermsId                         = "deliveryterms_id";
        public const string HeadingId                               = "heading_id";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Column names for DeliveryType, the same list shape as DeliveryTerms, keyed by the lowercase
    /// deliverytype_id.
    /// </summary>
    public static class T_DeliveryType
    {
        public const string _Table = "DeliveryType";
        public const string DeliveryTypeId                          = "deliverytype_id";
        public const string Name                                    = "name";
        public const string Rank                                    = "rank";
        public const string Tooltip                                 = "tooltip";
        public const string Deleted                                 = "deleted";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Names for DeliveryTypeGroupLink, holding deliverytype_id beside group_id; deliverytype_id
    /// matches T_DeliveryType's key string exactly.
    /// </summary>
    public static class T_DeliveryTypeGroupLink
    {
        public const string _Table = "DeliveryTypeGroupLink";
        public const string DeliveryTypeGroupLinkId                 = "deliverytypegrouplink_id";
        public const string DeliveryTypeId                          = "deliverytype_id";
        public const string GroupId                                 = "group_id";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Column names for DeliveryTypeHeadingLink, holding deliverytype_id beside heading_id, with
    /// the capitalised C# stem of the DeliveryTerms links.
    /// </summary>
    public static class T_DeliveryTypeHeadingLink
    {
        public const string _Table = "DeliveryTypeHeadingLink";
        public const string DeliveryTypeHeadingLinkId               = "deliverytypeheadinglink_id";
        public const string DeliveryTypeId                          = "deliverytype_id";
        public const string HeadingId                               = "heading_id";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Names for DiaryView: the key DiaryView_id, assoc_id, name, rank, tooltip, visibleColumns,
    /// extraInfo, the audit group and tzLocationId. The associate column is "assoc_id" here, not
    /// "associate_id" as on contact and dashboard.
    /// </summary>
    public static class T_DiaryView
    {
        public const string _Table = "DiaryView";
        public const string DiaryViewId                             = "DiaryView_id";
        public const string AssocId                                 = "assoc_id";
        public const string Name                                    = "name";
        public const string Rank                                    = "rank";
        public const string Tooltip                                 = "tooltip";
        public const string VisibleColumns                          = "visibleColumns";
        public const string ExtraInfo                               = "extraInfo";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
        public const string TzLocationId                            = "tzLocationId";
    }
    /// <summary>
    /// Column names for DiaryViewRow. Its diaryViewId string is camel case with no underscore,
    /// whereas T_DiaryView stores its own key as "DiaryView_id", so a join between them compares
    /// two different strings.
    /// </summary>
    public static class T_DiaryViewRow
    {
        public const string _Table = "DiaryViewRow";
        public const string DiaryViewRowId                          = "DiaryViewRow_id";
        public const string DiaryViewId                             = "diaryViewId";
        /// <summary>
        /// assoc_id is spelled as on T_DiaryView, not as associate_id.
        /// </summary>
        public const string AssocId                                 = "assoc_id";
        public const string Rank                                    = "rank";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Names for dictionary: its "id" key, base_id, user_id, include and word, with no audit group.
    /// </summary>
    public static class T_Dictionary
    {
        public const string _Table = "dictionary";
        public const string DictionaryId                            = "id";
        /// <summary>
        /// The string is base_id, while T_DictionaryBase names its own key "id"; neither string can
        /// be derived from the other.
        /// </summary>
        public const string BaseId                                  = "base_id";
        public const string UserId                                  = "user_id";
        public const string Include                                 = "include";
        public const string Word                                    = "word";
    }
    /// <summary>
    /// Column names for dictionary_base: "id", name, code and flags, with no audit group.
    /// </summary>
    public static class T_DictionaryBase
    {
        public const string _Table = "dictionary_base";
        public const string DictionaryBaseId                        = "id";
        public const string Name                                    = "name";
        public const string Code                                    = "code";
        public const string Flags                                   = "flags";
    }
    /// <summary>
    /// Names for doc_document. In place of the registered/updated audit group used elsewhere it has
    /// created_at, created_by, last_changed and changed_by, alongside folder_id, attachment_id,
    /// title, status, access_level, description and id_string.
    /// </summary>
    public static class T_DocDocument
    {
        public const string _Table = "doc_document";
        public const string DocDocumentId                           = "id";
        /// <summary>
        /// folder_id here and folder_id on T_DocFolder share a string, but on T_DocFolder the
        /// folder's own key is the column "id", not folder_id.
        /// </summary>
        public const string FolderId                                = "folder_id";
        public const string AttachmentId                            = "attachment_id";
        public const string Title                                   = "title";
        public const string CreatedAt                               = "created_at";
        public const string CreatedBy                               = "created_by";
        public const string LastChanged                             = "last_changed";
        public const string ChangedBy                               = "changed_by";
        public const string Status                                  = "status";
        public const string AccessLevel                             = "access_level";
        public const string Description                             = "description";
        public const string IdString                                = "id_string";
    }
    /// <summary>
    /// Column names for doc_folder, keyed by "id", with its own folder_id column, title, created_at
    /// and created_by, status, access_level, inherited_access_level and fullname.
    /// </summary>
    public static class T_DocFolder
    {
        public const string _Table = "doc_folder";
        public const string DocFolderId                             = "id";
        /// <summary>
        /// DocFolderId ("id") and FolderId ("folder_id") are two different columns of this same
        /// table.
        /// </summary>
        public const string FolderId                                = "folder_id";
        public const string Title                                   = "title";
        public const string CreatedAt                               = "created_at";
        public const string CreatedBy                               = "created_by";
        public const string Status                                  = "status";
        public const string AccessLevel                             = "access_level";
        public const string InheritedAccessLevel                    = "inherited_access_level";
        public const string Fullname                                = "fullname";
    }
    /// <summary>
    /// Names for DocTmpl, a list table with many further columns. Those declared before the audit
    /// group are mostly snake case (autoevent_id, record_type, default_oref, regkey_open), with
    /// saveInDb as the exception; those after it are all camel case.
    /// </summary>
    public static class T_DocTmpl
    {
        public const string _Table = "DocTmpl";
        public const string DocTmplId                               = "DocTmpl_id";
        public const string Name                                    = "name";
        public const string Rank                                    = "rank";
        public const string Tooltip                                 = "tooltip";
        public const string Deleted                                 = "deleted";
        public const string Filename                                = "filename";
        public const string AutoeventId                             = "autoevent_id";
        /// <summary>
        /// record_type and direction also appear on T_CounterValue, with the same strings.
        /// </summary>
        public const string RecordType                              = "record_type";
        public const string Direction                               = "direction";
        public const string SaveInDb                                = "saveInDb";
        public const string DefaultOref                             = "default_oref";
        public const string RegkeyOpen                              = "regkey_open";
        public const string RegkeyEdit                              = "regkey_edit";
        public const string RegkeyPrint                             = "regkey_print";
        public const string Accelerator                             = "accelerator";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
        public const string DefaultPublishType                      = "defaultPublishType";
        /// <summary>
        /// intentId is camel case here, while T_CounterValue names its intent column "intent_id".
        /// </summary>
        public const string IntentId                                = "intentId";
        public const string MimeType                                = "mimeType";
        public const string LoadTemplateFromPlugin                  = "loadTemplateFromPlugin";
        public const string QuoteDocType                            = "quoteDocType";
        public const string PrivacyDocType                          = "privacyDocType";
        public const string EmailSubject                            = "emailSubject";
        public const string IncludeSignature                        = "includeSignature";
        public const string ShowCurrents                            = "showCurrents";
        public const string SenderEmailMode                         = "senderEmailMode";
        public const string SenderEmailAddress                      = "senderEmailAddress";
        public const string InvitationDocType                       = "invitationDocType";
    }
    /// <summary>
    /// Column names for DocTmplGroupLink. Its doctmpl_id is lowercase, while T_DocTmpl stores its
    /// key as "DocTmpl_id".
    /// </summary>
    public static class T_DocTmplGroupLink
    {
        public const string _Table = "DocTmplGroupLink";
        public const string DoctmplgrouplinkId                      = "doctmplgrouplink_id";
        public const string DocTmplId                               = "doctmpl_id";
        public const string GroupId                                 = "group_id";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Names for DocTmplHeadingLink, holding the same lowercase doctmpl_id beside heading_id.
    /// </summary>
    public static class T_DocTmplHeadingLink
    {
        public const string _Table = "DocTmplHeadingLink";
        public const string DoctmplheadinglinkId                    = "doctmplheadinglink_id";
        public const string DocTmplId                               = "doctmpl_id";
        public const string HeadingId                               = "heading_id";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
    }
    /// <summary>
    /// Column names for the document table: naming and reference columns (application_id, text_id,
    /// appointment_id), our_ref, your_ref, archiveProvider, the audit group, and after it extref,
    /// userdef_id, userdef2_id, snum and ExtUrl.
    /// </summary>
    public static class T_Document
    {
        public const string _Table = "document";
        public const string DocumentId                              = "document_id";
        public const string ApplicationId                           = "application_id";
        public const string Name                                    = "name";
        public const string Header                                  = "header";
        public const string OurRef                                  = "our_ref";
        public const string YourRef                                 = "your_ref";
        public const string Searchname                              = "searchname";
        public const string Attention                               = "attention";
        public const string TextId                                  = "text_id";
        public const string ArchiveProvider                         = "archiveProvider";
        public const string AppointmentId                           = "appointment_id";
        public const string Registered                              = "registered";
        public const string RegisteredAssociateId                   = "registered_associate_id";
        public const string Updated                                 = "updated";
        public const string UpdatedAssociateId                      = "updated_associate_id";
        public const string UpdatedCount                            = "updatedCount";
        /// <summary>
        /// extref and ExtUrl are different columns with different casing; ExtUrl is the only Pascal
        /// case string in this class, so it must keep its capitals.
        /// </summary>
        public const string Extref                                  = "extref";
        public const string UserdefId                               = "userdef_id";
        public const string Userdef2Id                              = "userdef2_id";
        public const string Snum                                    = "snum";
        public const string ExtUrl                                  = "ExtUrl";
    }

}
