/*
 * Maps the table and column names of a relational schema to C# string constants, with one static
 * class per table, a _Table member holding the table name and one member per column. Callers refer
 * to these members rather than typing names inline, so a name is changed in one place. Because
 * every member is const, the compiler copies each value into every assembly that references it,
 * and those assemblies must be rebuilt before they see a changed value. The classes hold no state
 * and no methods, so there is no call order to keep.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// The values in this class mix snake_case ("folder_id") with camelCase ("updatedCount",
    /// "maxSubmits"). A value cannot be derived from its member name by a casing rule and must be
    /// copied exactly as written.
    /// </summary>
    public static class T_Form
    {
        /// <summary>
        /// Holds a table name rather than a column name. Every class in this namespace exposes its
        /// table through a member of this same name, so switching a query to another table only
        /// changes the class that is referenced.
        /// </summary>
        public const string _Table = "form";
        public const string FormId = "form_id";
        public const string Name = "name";
        public const string Description = "description";
        public const string Config = "config";
        public const string FolderId = "folder_id";
        public const string ScriptId = "script_id";
        public const string ResponseShipmentId = "response_shipment_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        /// <summary>
        /// The five members Registered through UpdatedCount recur with identical values in many
        /// classes below. Only this last one is camelCase while the other four are snake_case.
        /// </summary>
        public const string UpdatedCount = "updatedCount";
        public const string Active = "active";
        public const string Expires = "expires";
        /// <summary>
        /// The only value in this class besides updatedCount with an inner capital. A
        /// case-sensitive lookup written as "max_submits" would not match it.
        /// </summary>
        public const string MaxSubmits = "maxSubmits";
        public const string Type = "type";
        public const string Recipe = "recipe";
        public const string GroupId = "group_id";
        /// <summary>
        /// Holds the same string as T_FormKeys.FormKey. A query that names both tables needs a
        /// table qualifier from the caller, because the bare strings cannot tell the two apart.
        /// </summary>
        public const string FormKey = "form_key";
        public const string NewTicket = "new_ticket";
    } //static class T_Form

    /// <summary>
    /// Unlike T_Form, whose own identifier member holds "form_id", this class maps its FormKeysId
    /// member to the bare "id". Several later classes follow the same bare "id" pattern.
    /// </summary>
    public static class T_FormKeys
    {
        public const string _Table = "form_keys";
        public const string FormKeysId = "id";
        public const string FormKey = "form_key";
        /// <summary>
        /// The same value "time_of_entry" is also held by T_LogDebug.TimeOfEntry.
        /// </summary>
        public const string TimeOfEntry = "time_of_entry";
    } //static class T_FormKeys

    /// <summary>
    /// Column names for "form_submission". Several members reuse names and values from T_Form, so
    /// code mixing the two classes must qualify the shared ones.
    /// </summary>
    public static class T_FormSubmission
    {
        public const string _Table = "form_submission";
        public const string FormSubmissionId = "form_submission_id";
        /// <summary>
        /// Identical in both name and value to T_Form.FormId, so either constant yields the same
        /// string in generated text.
        /// </summary>
        public const string FormId = "form_id";
        public const string WhenSubmitted = "when_submitted";
        public const string ContactId = "contact_id";
        public const string PersonId = "person_id";
        public const string EmailAddress = "email_address";
        /// <summary>
        /// Differs from T_Form.ResponseShipmentId ("response_shipment_id") by the extra "addr"
        /// part. The two members are not interchangeable even though their names look alike.
        /// </summary>
        public const string ResponseShipmentAddrId = "response_shipment_addr_id";
        public const string Response = "response";
        public const string Status = "status";
        public const string ProcessingLog = "processing_log";
    } //static class T_FormSubmission

    /// <summary>
    /// This table name is written as one lowercase word with no underscores, unlike
    /// "form_submission" above. Table names follow no single casing or separator rule across this
    /// file.
    /// </summary>
    public static class T_FreeTextIndex
    {
        public const string _Table = "freetextindex";
        public const string FreetextindexId = "freetextindex_id";
        /// <summary>
        /// Holds the same value as FreetextwordsId in T_FreeTextStopWords and T_FreeTextWords. A
        /// statement touching more than one of these tables needs qualifiers.
        /// </summary>
        public const string FreetextwordsId = "freetextwords_id";
        /// <summary>
        /// Holds "table_id". T_ImportObject.TableId has the same member name but holds "tableId",
        /// so one cannot stand in for the other.
        /// </summary>
        public const string TableId = "table_id";
        public const string RecordId = "record_id";
        public const string OwnertableId = "ownertable_id";
        public const string OwnerrecordId = "ownerrecord_id";
        public const string Infile = "infile";
        public const string ContactId = "contact_id";
    } //static class T_FreeTextIndex

    /// <summary>
    /// Has no member named after this class itself. Its only identifier-like member reuses the name
    /// and value of T_FreeTextWords.FreetextwordsId.
    /// </summary>
    public static class T_FreeTextStopWords
    {
        public const string _Table = "freetextstopwords";
        public const string FreetextwordsId = "freetextwords_id";
        public const string Word = "word";
    } //static class T_FreeTextStopWords

    public static class T_FreeTextWords
    {
        public const string _Table = "freetextwords";
        public const string FreetextwordsId = "freetextwords_id";
        public const string Word = "word";
        /// <summary>
        /// The capital E inside "soundEx" is part of the value and must be kept wherever the string
        /// is compared case-sensitively.
        /// </summary>
        public const string SoundEx = "soundEx";
    } //static class T_FreeTextWords

    /// <summary>
    /// The table name is PascalCase ("FunctionRight"), and its own identifier column keeps that
    /// casing before a lowercase "_id" suffix.
    /// </summary>
    public static class T_FunctionRight
    {
        public const string _Table = "FunctionRight";
        public const string FunctionRightId = "FunctionRight_id";
        public const string Name = "name";
        public const string RightType = "rightType";
        public const string IsBuiltIn = "isBuiltIn";
        public const string EncryptedCheck = "encryptedCheck";
        /// <summary>
        /// The member name carries a "Name" suffix that its value "requiredModule" lacks, so the
        /// value cannot be built from the member name.
        /// </summary>
        public const string RequiredModuleName = "requiredModule";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    } //static class T_FunctionRight

    /// <summary>
    /// The link class reuses the member name FunctionRightId but holds "functionRightId", while
    /// T_FunctionRight.FunctionRightId holds "FunctionRight_id". The same member name means
    /// different strings in the two classes.
    /// </summary>
    public static class T_FunctionRightRoleLink
    {
        public const string _Table = "FunctionRightRoleLink";
        public const string FunctionRightRoleLinkId = "FunctionRightRoleLink_id";
        public const string RoleId = "roleId";
        /// <summary>
        /// Camel-case form of the name. Compare T_FunctionRight.FunctionRightId, which holds
        /// "FunctionRight_id".
        /// </summary>
        public const string FunctionRightId = "functionRightId";
        public const string EncryptedCheck = "encryptedCheck";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    } //static class T_FunctionRightRoleLink

    /// <summary>
    /// Shares the Name, Rank, Tooltip and Deleted members with T_Intent, T_LegalBase and T_MrMrs.
    /// This class adds ListTableId and ExtraId to that set.
    /// </summary>
    public static class T_Heading
    {
        public const string _Table = "Heading";
        public const string HeadingId = "heading_id";
        public const string Name = "name";
        /// <summary>
        /// The plain word "rank" is held without any quoting. Callers must add any quoting their
        /// SQL dialect requires for such a word.
        /// </summary>
        public const string Rank = "rank";
        public const string Tooltip = "tooltip";
        public const string Deleted = "deleted";
        public const string ListTableId = "listTableId";
        /// <summary>
        /// Holds "extraId", while T_History.ExtraId holds "extra_id". The same member name maps to
        /// different strings in the two classes.
        /// </summary>
        public const string ExtraId = "extraId";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    } //static class T_Heading

    /// <summary>
    /// Holds no members of the registered/updated group. The identifier member HelpId maps to the
    /// bare "id".
    /// </summary>
    public static class T_Help
    {
        public const string _Table = "help";
        public const string HelpId = "id";
        public const string Name = "name";
        public const string Title = "title";
        public const string ParentId = "parent_id";
        /// <summary>
        /// Holds "language". The language-related members in other classes hold "languageId" or
        /// "language_id" instead.
        /// </summary>
        public const string Language = "language";
        public const string SortOrder = "sort_order";
        public const string ModuleId = "module_id";
        public const string ApplicationAreaId = "application_area_id";
        public const string ScreenId = "screen_id";
        public const string Body = "body";
    } //static class T_Help

    /// <summary>
    /// Pairs ParentId with Name and Fullname, as T_KbCategory does, and adds the five
    /// registered/updated members.
    /// </summary>
    public static class T_Hierarchy
    {
        public const string _Table = "hierarchy";
        public const string HierarchyId = "id";
        /// <summary>
        /// Holds the plain "domain", the same value as Domain in T_ItemConfig, T_MailInFilter and
        /// T_MessageId.
        /// </summary>
        public const string Domain = "domain";
        public const string ParentId = "parent_id";
        public const string Name = "name";
        public const string Fullname = "fullname";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    } //static class T_Hierarchy

    /// <summary>
    /// Keeps only UpdatedCount from the registered/updated group, without the other four members.
    /// </summary>
    public static class T_History
    {
        public const string _Table = "History";
        public const string HistoryId = "history_id";
        public const string AssociateId = "associate_id";
        public const string TableId = "table_id";
        public const string RecordId = "record_id";
        /// <summary>
        /// Holds "extra_id", unlike T_Heading.ExtraId, which holds "extraId".
        /// </summary>
        public const string ExtraId = "extra_id";
        public const string Rank = "rank";
        public const string UpdatedCount = "updatedCount";
    } //static class T_History

    /// <summary>
    /// The smallest shape in the file: a bare "id" plus two "_id" columns.
    /// </summary>
    public static class T_Hotlist
    {
        public const string _Table = "hotlist";
        public const string HotlistId = "id";
        public const string UserId = "user_id";
        public const string TicketId = "ticket_id";
    } //static class T_Hotlist

    public static class T_ImportDefault
    {
        public const string _Table = "ImportDefault";
        public const string ImportDefaultId = "ImportDefault_id";
        /// <summary>
        /// Holds "ImportObject_id", the same value as ImportObjectId in T_ImportField and
        /// T_ImportObject.
        /// </summary>
        public const string ImportObjectId = "ImportObject_id";
        public const string DbFieldId = "dbFieldId";
        public const string IntValue = "intValue";
        public const string StrValue = "strValue";
        public const string IsSearchField = "isSearchField";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        /// <summary>
        /// The value is "isBuiltin". Code that expects "isBuiltIn" from T_FunctionRight will not
        /// match this column in a case-sensitive comparison.
        /// </summary>
        public const string IsBuiltin = "isBuiltin";
    } //static class T_ImportDefault

    /// <summary>
    /// Mirrors T_ImportDefault except for GuiCategory and Tag.
    /// </summary>
    public static class T_ImportField
    {
        public const string _Table = "ImportField";
        public const string ImportFieldId = "ImportField_id";
        public const string ImportObjectId = "ImportObject_id";
        public const string DbFieldId = "dbFieldId";
        public const string GuiCategory = "guiCategory";
        public const string Tag = "tag";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string IsBuiltin = "isBuiltin";
    } //static class T_ImportField

    /// <summary>
    /// TableId here holds "tableId", unlike the "table_id" held by T_FreeTextIndex and T_History.
    /// </summary>
    public static class T_ImportObject
    {
        public const string _Table = "ImportObject";
        public const string ImportObjectId = "ImportObject_id";
        public const string TableId = "tableId";
        public const string ShowInGui = "showInGui";
        public const string Tag = "tag";
        /// <summary>
        /// Holds "extensionOf", in camelCase with no "_id" suffix.
        /// </summary>
        public const string ExtensionOf = "extensionOf";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string IsBuiltin = "isBuiltin";
    } //static class T_ImportObject

    /// <summary>
    /// Source and Target hold the plain words "source" and "target", without an "_id" suffix.
    /// </summary>
    public static class T_ImportRelation
    {
        public const string _Table = "ImportRelation";
        public const string ImportRelationId = "ImportRelation_id";
        public const string Source = "source";
        public const string Target = "target";
        /// <summary>
        /// The value uses the spelling "edgeColour", and a string comparison requires that exact
        /// spelling.
        /// </summary>
        public const string EdgeColour = "edgeColour";
        public const string ForeignKey = "foreignKey";
        public const string ForcePrimary = "forcePrimary";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string IsBuiltin = "isBuiltin";
    } //static class T_ImportRelation

    /// <summary>
    /// Several members here (Uidl, Status, LockingId) share member names with other classes. Their
    /// values must be checked one by one.
    /// </summary>
    public static class T_Inbox
    {
        public const string _Table = "inbox";
        public const string InboxId = "id";
        /// <summary>
        /// Holds "mail_in_filter", the same string as T_MailInFilter._Table, so the same text
        /// serves once as a column name and once as a table name.
        /// </summary>
        public const string MailInFilter = "mail_in_filter";
        /// <summary>
        /// Holds "locking_id", while T_Locking.LockingId holds "id". The same member name gives a
        /// different column depending on the class.
        /// </summary>
        public const string LockingId = "locking_id";
        public const string Uidl = "uidl";
        public const string Created = "created";
        public const string Imported = "imported";
        public const string Status = "status";
        public const string MailSize = "mail_size";
        public const string NextRetry = "next_retry";
        public const string Plugin = "plugin";
        public const string Format = "format";
    } //static class T_Inbox

    public static class T_Intent
    {
        public const string _Table = "Intent";
        /// <summary>
        /// Differs by case from the "intent_id" held by IntentId in T_IntentGroupLink and
        /// T_IntentHeadingLink. A case-sensitive comparison of the two fails.
        /// </summary>
        public const string IntentId = "Intent_Id";
        public const string Name = "name";
        public const string Rank = "rank";
        public const string Tooltip = "tooltip";
        public const string Deleted = "deleted";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    } //static class T_Intent

    /// <summary>
    /// The member name IntentgrouplinkId is written with lowercase inner words, matching its value
    /// "intentgrouplink_id" rather than the PascalCase class name.
    /// </summary>
    public static class T_IntentGroupLink
    {
        public const string _Table = "IntentGroupLink";
        public const string IntentgrouplinkId = "intentgrouplink_id";
        public const string IntentId = "intent_id";
        /// <summary>
        /// Holds "group_id", the same value as T_Form.GroupId and T_MrMrsGroupLink.GroupId.
        /// </summary>
        public const string GroupId = "group_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    } //static class T_IntentGroupLink

    /// <summary>
    /// Unlike the intent side, HeadingId matches T_Heading.HeadingId exactly ("heading_id").
    /// </summary>
    public static class T_IntentHeadingLink
    {
        public const string _Table = "IntentHeadingLink";
        public const string IntentheadinglinkId = "intentheadinglink_id";
        public const string IntentId = "intent_id";
        public const string HeadingId = "heading_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    } //static class T_IntentHeadingLink

    /// <summary>
    /// The five registered/updated members sit in the middle of the list here. Member order inside
    /// a static class has no meaning to the compiler and sets no column order.
    /// </summary>
    public static class T_Invitation
    {
        public const string _Table = "invitation";
        public const string InvitationId = "invitation_id";
        public const string EventUid = "event_uid";
        /// <summary>
        /// EventUid, EventSequence and EventDtstamp all carry an "event_" prefix in their values.
        /// </summary>
        public const string EventSequence = "event_sequence";
        public const string EventDtstamp = "event_dtstamp";
        public const string AppointmentId = "appointment_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string OrganizerEmail = "organizer_email";
        public const string OrganizerFullname = "organizer_fullname";
        public const string RecurringEndDate = "recurring_end_date";
        public const string RecurringStartDate = "recurring_start_date";
    } //static class T_Invitation

    /// <summary>
    /// Identifier member InvoiceId maps to the bare "id".
    /// </summary>
    public static class T_Invoice
    {
        public const string _Table = "invoice";
        public const string InvoiceId = "id";
        public const string TimeCharged = "time_charged";
        public const string PriceCharged = "price_charged";
        /// <summary>
        /// CustomerId and CompanyId repeat the names and values used in T_InvoiceSum.
        /// </summary>
        public const string CustomerId = "customer_id";
        public const string CompanyId = "company_id";
        public const string CreatedAt = "created_at";
        public const string Description = "description";
    } //static class T_Invoice

    /// <summary>
    /// Several members here repeat names and values from other classes, as noted on the lines
    /// below.
    /// </summary>
    public static class T_InvoiceEntry
    {
        public const string _Table = "invoice_entry";
        public const string InvoiceEntryId = "id";
        /// <summary>
        /// Holds lowercase "message_id", while T_Message.MessageId holds "Message_id". The two
        /// differ only by the case of the first letter.
        /// </summary>
        public const string MessageId = "message_id";
        public const string Description = "description";
        public const string Type = "type";
        public const string Quantity = "quantity";
        /// <summary>
        /// Holds "price_pr_unit", identical to T_InvoiceType.PricePrUnit.
        /// </summary>
        public const string PricePrUnit = "price_pr_unit";
        public const string Discount = "discount";
        public const string DateInvoiced = "date_invoiced";
        public const string DiscountMoney = "discount_money";
        public const string IeSum = "ie_sum";
    } //static class T_InvoiceEntry

    /// <summary>
    /// Links a login, a customer and a company through "login_id", "customer_id" and "company_id".
    /// </summary>
    public static class T_InvoiceSum
    {
        public const string _Table = "invoice_sum";
        public const string InvoiceSumId = "id";
        public const string LoginId = "login_id";
        public const string Name = "name";
        public const string CustomerId = "customer_id";
        public const string CompanyId = "company_id";
        public const string Balance = "balance";
    } //static class T_InvoiceSum

    /// <summary>
    /// Holds a Flags member with the value "flags", the same as T_KbEntry.Flags and T_Login.Flags.
    /// </summary>
    public static class T_InvoiceType
    {
        public const string _Table = "invoice_type";
        public const string InvoiceTypeId = "id";
        public const string Name = "name";
        public const string Description = "description";
        public const string PricePrUnit = "price_pr_unit";
        public const string Flags = "flags";
    } //static class T_InvoiceType

    /// <summary>
    /// Domain plus ItemId appear with the same values in T_MessageId, so both classes produce
    /// identical strings for those two columns.
    /// </summary>
    public static class T_ItemConfig
    {
        public const string _Table = "item_config";
        public const string ItemConfigId = "id";
        public const string Domain = "domain";
        public const string ItemId = "item_id";
        public const string ItemName = "item_name";
        public const string ItemValue = "item_value";
    } //static class T_ItemConfig

    /// <summary>
    /// Refers to the knowledge-base entry through "entry_id", as T_KbHttpLink does. Most other kb
    /// classes use "kb_entry_id".
    /// </summary>
    public static class T_KbAttachment
    {
        public const string _Table = "kb_attachment";
        public const string KbAttachmentId = "id";
        public const string EntryId = "entry_id";
        public const string AttachmentId = "attachment_id";
    } //static class T_KbAttachment

    /// <summary>
    /// The four Dbi members recur with the same values in T_KbEntry, T_KbEntryComment and
    /// T_KbGroup.
    /// </summary>
    public static class T_KbCategory
    {
        public const string _Table = "kb_category";
        public const string KbCategoryId = "id";
        public const string ParentId = "parent_id";
        public const string Name = "name";
        public const string Fullname = "fullname";
        public const string Description = "description";
        public const string SortOrder = "sort_order";
        /// <summary>
        /// AccessLevel holds "access_level", the same value as T_KbEntry.AccessLevel.
        /// InheritedAccessLevel is a separate column.
        /// </summary>
        public const string AccessLevel = "access_level";
        public const string InheritedAccessLevel = "inherited_access_level";
        public const string CreatedBy = "created_by";
        public const string AccessCheck = "access_check";
        public const string DbiAgentId = "dbi_agent_id";
        public const string DbiKey = "dbi_key";
        public const string DbiLastSyncronized = "dbi_last_syncronized";
        public const string DbiLastModified = "dbi_last_modified";
    } //static class T_KbCategory

    /// <summary>
    /// Has the same shape as T_KbEntryLog, with KbCategoryId in place of KbEntryId. UserId and
    /// LogWhen are identical in both.
    /// </summary>
    public static class T_KbCategoryLog
    {
        public const string _Table = "kb_category_log";
        public const string KbCategoryLogId = "id";
        public const string KbCategoryId = "kb_category_id";
        public const string UserId = "user_id";
        public const string LogWhen = "log_when";
    } //static class T_KbCategoryLog

    /// <summary>
    /// The widest kb class. Several members, such as Status, Flags and SortOrder, hold values that
    /// also appear in unrelated tables.
    /// </summary>
    public static class T_KbEntry
    {
        public const string _Table = "kb_entry";
        public const string KbEntryId = "id";
        public const string CategoryId = "category_id";
        public const string Title = "title";
        public const string Question = "question";
        public const string Answer = "answer";
        /// <summary>
        /// Holds "keywords", while T_KbEntryKeyword.Keyword holds the singular "keyword". The two
        /// are separate strings.
        /// </summary>
        public const string Keywords = "keywords";
        public const string AccessLevel = "access_level";
        public const string CreatedBy = "created_by";
        public const string SortOrder = "sort_order";
        public const string LastChanged = "last_changed";
        public const string ReadCount = "read_count";
        public const string Score = "score";
        public const string ScoreWeight = "score_weight";
        public const string Flags = "flags";
        public const string Status = "status";
        public const string ExpireDate = "expire_date";
        public const string WorkflowPhase = "workflow_phase";
        public const string DbiAgentId = "dbi_agent_id";
        public const string DbiKey = "dbi_key";
        public const string DbiLastSyncronized = "dbi_last_syncronized";
        public const string DbiLastModified = "dbi_last_modified";
    } //static class T_KbEntry

    /// <summary>
    /// Refers to its entry through "kb_entry_id" and also carries the four Dbi members.
    /// </summary>
    public static class T_KbEntryComment
    {
        public const string _Table = "kb_entry_comment";
        public const string KbEntryCommentId = "id";
        public const string KbEntryId = "kb_entry_id";
        public const string TimePosted = "time_posted";
        public const string PublishStatus = "publish_status";
        public const string Author = "author";
        public const string CustomerId = "customer_id";
        public const string Body = "body";
        public const string DbiAgentId = "dbi_agent_id";
        public const string DbiKey = "dbi_key";
        public const string DbiLastSyncronized = "dbi_last_syncronized";
        public const string DbiLastModified = "dbi_last_modified";
    } //static class T_KbEntryComment

    /// <summary>
    /// Refers to its entry through "kb_entry_id" and holds one "keyword" value per row.
    /// </summary>
    public static class T_KbEntryKeyword
    {
        public const string _Table = "kb_entry_keyword";
        public const string KbEntryKeywordId = "id";
        public const string KbEntryId = "kb_entry_id";
        public const string Keyword = "keyword";
    } //static class T_KbEntryKeyword

    public static class T_KbEntryLog
    {
        public const string _Table = "kb_entry_log";
        public const string KbEntryLogId = "id";
        public const string KbEntryId = "kb_entry_id";
        public const string UserId = "user_id";
        public const string LogWhen = "log_when";
    } //static class T_KbEntryLog

    /// <summary>
    /// The member name EntryOrigin does not match its value "origin". The same value is held by
    /// LoginOrigin in T_Login and T_LoginCustomer.
    /// </summary>
    public static class T_KbEntryWords
    {
        public const string _Table = "kb_entry_words";
        public const string KbEntryWordsId = "id";
        public const string Word = "word";
        public const string Score = "score";
        public const string EntryOrigin = "origin";
    } //static class T_KbEntryWords

    /// <summary>
    /// ParentId follows after the Dbi members here. Its value "parent_id" is the same one used by
    /// T_Help, T_Hierarchy, T_KbCategory and T_KbSolutionFinder.
    /// </summary>
    public static class T_KbGroup
    {
        public const string _Table = "kb_group";
        public const string KbGroupId = "id";
        public const string KbCategoryId = "kb_category_id";
        public const string Description = "description";
        public const string DbiAgentId = "dbi_agent_id";
        public const string DbiKey = "dbi_key";
        public const string DbiLastSyncronized = "dbi_last_syncronized";
        public const string DbiLastModified = "dbi_last_modified";
        public const string ParentId = "parent_id";
    } //static class T_KbGroup

    /// <summary>
    /// SortPos holds "sort_pos", unlike the "sort_order" used by SortOrder elsewhere.
    /// </summary>
    public static class T_KbGroupEntry
    {
        public const string _Table = "kb_group_entry";
        public const string KbGroupEntryId = "id";
        public const string KbGroupId = "kb_group_id";
        public const string KbEntryId = "kb_entry_id";
        public const string SortPos = "sort_pos";
    } //static class T_KbGroupEntry

    /// <summary>
    /// Pairs EntryId ("entry_id") with a Name and an HttpLink column.
    /// </summary>
    public static class T_KbHttpLink
    {
        public const string _Table = "kb_http_link";
        public const string KbHttpLinkId = "id";
        public const string EntryId = "entry_id";
        public const string Name = "name";
        public const string HttpLink = "http_link";
    } //static class T_KbHttpLink

    /// <summary>
    /// Pairs ParentId with Name and Body, whose "body" value also appears in T_Help and
    /// T_KbEntryComment.
    /// </summary>
    public static class T_KbSolutionFinder
    {
        public const string _Table = "kb_solution_finder";
        public const string KbSolutionFinderId = "id";
        public const string ParentId = "parent_id";
        public const string Name = "name";
        public const string Body = "body";
    } //static class T_KbSolutionFinder

    /// <summary>
    /// Both link members hold values without an "_id" suffix. KbEntry holds "kb_entry", the same
    /// string as T_KbEntry._Table.
    /// </summary>
    public static class T_KbSolutionFinderEntry
    {
        public const string _Table = "kb_solution_finder_entry";
        public const string KbSolutionFinderEntryId = "id";
        public const string SolutionFinder = "solution_finder";
        public const string KbEntry = "kb_entry";
    } //static class T_KbSolutionFinderEntry

    /// <summary>
    /// Next and Previous hold the plain words "next" and "previous", without a suffix.
    /// </summary>
    public static class T_KbWorkflow
    {
        public const string _Table = "kb_workflow";
        public const string KbWorkflowId = "id";
        public const string Next = "next";
        public const string Previous = "previous";
        public const string Name = "name";
    } //static class T_KbWorkflow

    /// <summary>
    /// KbWorkflow holds "kb_workflow", the same string as T_KbWorkflow._Table, so a statement that
    /// uses both needs the caller to keep their roles apart.
    /// </summary>
    public static class T_KbWorkflowAccess
    {
        public const string _Table = "kb_workflow_access";
        public const string KbWorkflowAccessId = "id";
        public const string KbWorkflow = "kb_workflow";
        public const string UserId = "user_id";
        public const string KbAccess = "kb_access";
    } //static class T_KbWorkflowAccess

    /// <summary>
    /// Registered members come before IsBuiltIn here, whose value "isBuiltIn" uses a capital I.
    /// </summary>
    public static class T_LanguageInfo
    {
        public const string _Table = "LanguageInfo";
        public const string LanguageInfoId = "LanguageInfo_id";
        public const string DefaultLcid = "defaultLcid";
        public const string Abbrev3 = "abbrev3";
        public const string Abbrev2 = "abbrev2";
        public const string EnglishName = "englishName";
        public const string NativeName = "nativeName";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string IsBuiltIn = "isBuiltIn";
    } //static class T_LanguageInfo

    /// <summary>
    /// LanguageId holds "languageId", the same as T_LocaleText.LanguageId, while
    /// T_MailInFilter.LanguageId holds "language_id".
    /// </summary>
    public static class T_LanguageInfoCountry
    {
        public const string _Table = "LanguageInfoCountry";
        public const string LanguageInfoCountryId = "LanguageInfoCountry_id";
        public const string LanguageId = "languageId";
        public const string CountryId = "countryId";
        public const string Percentage = "percentage";
        public const string Official = "official";
        public const string Lcid = "lcid";
        public const string IsDefault = "isDefault";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string IsBuiltIn = "isBuiltIn";
    } //static class T_LanguageInfoCountry

    /// <summary>
    /// Same core members as T_Heading, with an added Key member.
    /// </summary>
    public static class T_LegalBase
    {
        public const string _Table = "LegalBase";
        public const string LegalBaseId = "legalbase_id";
        public const string Name = "name";
        public const string Rank = "rank";
        public const string Tooltip = "tooltip";
        public const string Deleted = "deleted";
        /// <summary>
        /// The bare word "key" is stored without quoting. Callers must add any quoting their SQL
        /// dialect requires for such a word.
        /// </summary>
        public const string Key = "key";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    } //static class T_LegalBase

    /// <summary>
    /// A two-member class: the bare "id" and "html_tag".
    /// </summary>
    public static class T_LegalHtmlTags
    {
        public const string _Table = "legal_html_tags";
        public const string LegalHtmlTagsId = "id";
        public const string HtmlTag = "html_tag";
    } //static class T_LegalHtmlTags

    /// <summary>
    /// Matches T_LicenseSatlLink member for member, except for AssocId here and SatelliteId there.
    /// Code shared between the two has to switch only that one column name.
    /// </summary>
    public static class T_LicenseAssocLink
    {
        public const string _Table = "LicenseAssocLink";
        public const string LicenseAssocLinkId = "LicenseAssocLink_id";
        /// <summary>
        /// Holds "moduleLicenseId", while T_ModuleLicense.ModuleLicenseId holds "ModuleLicense_id".
        /// The same member name gives different strings.
        /// </summary>
        public const string ModuleLicenseId = "moduleLicenseId";
        public const string AssocId = "assocId";
        public const string ValidFrom = "validFrom";
        public const string ValidTo = "validTo";
        public const string LicenseNumber = "licenseNumber";
        public const string Comment = "comment";
        public const string EncryptedCheck = "encryptedCheck";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    } //static class T_LicenseAssocLink

    /// <summary>
    /// Counterpart of T_LicenseAssocLink. SatelliteId holds "satelliteId".
    /// </summary>
    public static class T_LicenseSatlLink
    {
        public const string _Table = "LicenseSatlLink";
        public const string LicenseSatlLinkId = "LicenseSatlLink_id";
        public const string ModuleLicenseId = "moduleLicenseId";
        public const string SatelliteId = "satelliteId";
        public const string ValidFrom = "validFrom";
        public const string ValidTo = "validTo";
        public const string LicenseNumber = "licenseNumber";
        public const string Comment = "comment";
        public const string EncryptedCheck = "encryptedCheck";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    } //static class T_LicenseSatlLink

    /// <summary>
    /// Uses IsBuiltin with a lowercase b, as T_ImportDefault does.
    /// </summary>
    public static class T_LocaleText
    {
        public const string _Table = "LocaleText";
        public const string LocaleTextId = "LocaleText_id";
        public const string LanguageId = "languageId";
        public const string TypeId = "typeId";
        public const string ResourceId = "resourceId";
        public const string Text = "text";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string IsBuiltin = "isBuiltin";
    } //static class T_LocaleText

    /// <summary>
    /// The identifier member LockingId maps to "id" here, while T_Inbox.LockingId holds
    /// "locking_id".
    /// </summary>
    public static class T_Locking
    {
        public const string _Table = "locking";
        public const string LockingId = "id";
        public const string Status = "status";
        public const string Stop = "stop";
        public const string LastExecution = "last_execution";
        public const string ExecutionTime = "execution_time";
        /// <summary>
        /// LockExpire, LockPid and LockTtl all carry a "lock_" prefix in their values.
        /// </summary>
        public const string LockExpire = "lock_expire";
        public const string LockPid = "lock_pid";
        public const string LockTtl = "lock_ttl";
        public const string ErrorMessage = "error_message";
        public const string LastError = "last_error";
        public const string Retries = "retries";
    } //static class T_Locking

    /// <summary>
    /// TimeOfEntry repeats the value held by T_FormKeys.TimeOfEntry.
    /// </summary>
    public static class T_LogDebug
    {
        public const string _Table = "log_debug";
        public const string LogDebugId = "id";
        public const string Info = "info";
        public const string TimeOfEntry = "time_of_entry";
    } //static class T_LogDebug

    /// <summary>
    /// Var1 to Var5 map one to one onto "var1" to "var5". The digits in the member names and the
    /// values agree.
    /// </summary>
    public static class T_LogEvents
    {
        public const string _Table = "log_events";
        public const string LogEventsId = "id";
        public const string TimeOfEvent = "time_of_event";
        public const string EventType = "event_type";
        public const string EventGroup = "event_group";
        public const string EventId = "event_id";
        public const string TargetId = "target_id";
        public const string Var1 = "var1";
        public const string Var2 = "var2";
        public const string Var3 = "var3";
        public const string Var4 = "var4";
        public const string Var5 = "var5";
        public const string SourceUser = "source_user";
        public const string SourceUserDesc = "source_user_desc";
    } //static class T_LogEvents

    /// <summary>
    /// LoginOrigin holds "origin", which the member name does not show.
    /// </summary>
    public static class T_Login
    {
        public const string _Table = "login";
        public const string LoginId = "id";
        public const string UserId = "user_id";
        public const string SessionKey = "session_key";
        public const string RemoteAddr = "remote_addr";
        public const string RemoteHost = "remote_host";
        public const string LoggedIn = "logged_in";
        public const string Idle = "idle";
        public const string Status = "status";
        public const string LoginOrigin = "origin";
        public const string ErrorMessage = "error_message";
        public const string AuthenticationType = "authentication_type";
        public const string ActiveMenu = "active_menu";
        public const string NsSecret = "ns_secret";
        public const string Flags = "flags";
    } //static class T_Login

    /// <summary>
    /// Shares RemoteAddr, RemoteHost, ErrorMessage and LoginOrigin with T_Login, with identical
    /// values.
    /// </summary>
    public static class T_LoginCustomer
    {
        public const string _Table = "login_customer";
        public const string LoginCustomerId = "id";
        public const string CustomerId = "customer_id";
        public const string SessionKey = "session_key";
        public const string Expire = "expire";
        public const string SecondsToLive = "seconds_to_live";
        public const string RemoteAddr = "remote_addr";
        public const string RemoteHost = "remote_host";
        public const string ErrorMessage = "error_message";
        public const string LoginOrigin = "origin";
        public const string CreatedAt = "created_at";
    } //static class T_LoginCustomer

    /// <summary>
    /// FilterId holds "filter_id", the same value as T_MailInUidl.FilterId.
    /// </summary>
    public static class T_MailAlias
    {
        public const string _Table = "mail_alias";
        public const string MailAliasId = "id";
        public const string FilterId = "filter_id";
        public const string Alias = "alias";
    } //static class T_MailAlias

    /// <summary>
    /// MailAddr, LastUpdate and TimePool hold the snake_case forms of their member names.
    /// </summary>
    public static class T_MailBlock
    {
        public const string _Table = "mail_block";
        public const string MailBlockId = "id";
        public const string MailAddr = "mail_addr";
        public const string LastUpdate = "last_update";
        public const string TimePool = "time_pool";
    } //static class T_MailBlock

    /// <summary>
    /// The widest mail class. Its own identifier member holds "id", and its _Table value is the
    /// column string T_Inbox.MailInFilter refers to it by.
    /// </summary>
    public static class T_MailInFilter
    {
        public const string _Table = "mail_in_filter";
        public const string MailInFilterId = "id";
        public const string ServerType = "server_type";
        public const string PopServer = "pop_server";
        public const string PopUser = "pop_user";
        public const string PopPassword = "pop_password";
        public const string Domain = "domain";
        public const string Address = "address";
        public const string CategoryId = "category_id";
        public const string Priority = "priority";
        public const string ReplyTemplateId = "reply_template_id";
        public const string Checkwait = "checkwait";
        public const string NextCheck = "next_check";
        public const string Noautoreply = "noautoreply";
        public const string LastSuccess = "last_success";
        public const string LastTry = "last_try";
        public const string ImportmailPid = "importmail_pid";
        public const string Status = "status";
        public const string LastError = "last_error";
        public const string NumSeqFailures = "num_seq_failures";
        public const string KeepHeaders = "keep_headers";
        /// <summary>
        /// Holds "language_id" in snake_case, unlike the "languageId" held by LanguageId in
        /// T_LanguageInfoCountry and T_LocaleText.
        /// </summary>
        public const string LanguageId = "language_id";
        public const string Autofaq = "autofaq";
        public const string AutofaqKbCategory = "autofaq_kb_category";
        public const string MailgunDsn = "mailgun_dsn";
        public const string AiSuggestCategory = "ai_suggest_category";
        public const string AiTextAnalysis = "ai_text_analysis";
    } //static class T_MailInFilter

    /// <summary>
    /// Uidl holds "uidl", the same value as T_Inbox.Uidl, and FilterId matches
    /// T_MailAlias.FilterId.
    /// </summary>
    public static class T_MailInUidl
    {
        public const string _Table = "mail_in_uidl";
        public const string MailInUidlId = "id";
        public const string FilterId = "filter_id";
        public const string Uidl = "uidl";
        public const string LastChecked = "last_checked";
        public const string Status = "status";
        public const string Retries = "retries";
    } //static class T_MailInUidl

    /// <summary>
    /// TableNumber, Operation, SourceRecord and DestinationRecord are camelCase, followed by the
    /// five registered/updated members.
    /// </summary>
    public static class T_MergeMoveLog
    {
        public const string _Table = "MergeMoveLog";
        public const string MergeMoveLogId = "MergeMoveLog_id";
        public const string TableNumber = "tableNumber";
        public const string Operation = "operation";
        public const string SourceRecord = "sourceRecord";
        public const string DestinationRecord = "destinationRecord";
        public const string Options = "options";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    } //static class T_MergeMoveLog

    /// <summary>
    /// The table is "Message" and its own identifier column is "Message_id". That is not the
    /// lowercase "message_id" held by MessageId in other classes.
    /// </summary>
    public static class T_Message
    {
        public const string _Table = "Message";
        public const string MessageId = "Message_id";
        public const string SourceHandler = "sourceHandler";
        public const string TargetHandler = "targetHandler";
        public const string MotherId = "motherId";
        public const string MessageType = "messageType";
        public const string DetailsTable = "detailsTable";
        public const string DetailsRecord = "detailsRecord";
        public const string Description = "description";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    } //static class T_Message

    /// <summary>
    /// MessageId holds "message_id", which differs by case from T_Message.MessageId.
    /// </summary>
    public static class T_MessageCustomers
    {
        public const string _Table = "message_customers";
        public const string MessageCustomersId = "id";
        public const string MessageId = "message_id";
        public const string CustomerId = "customer_id";
        public const string Email = "email";
    } //static class T_MessageCustomers

    /// <summary>
    /// Machine and Port hold plain lowercase words, and ProcessIdLow and ProcessIdHigh are
    /// camelCase.
    /// </summary>
    public static class T_MessageHandler
    {
        public const string _Table = "MessageHandler";
        public const string MessageHandlerId = "MessageHandler_id";
        public const string UniqueIdentifier = "uniqueIdentifier";
        public const string Machine = "machine";
        public const string Port = "port";
        public const string ProcessIdLow = "processIdLow";
        public const string ProcessIdHigh = "processIdHigh";
        public const string Role = "role";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    } //static class T_MessageHandler

    /// <summary>
    /// The member name HeaderValue does not match its value, the bare word "value". Name holds
    /// "name" and Type holds "type".
    /// </summary>
    public static class T_MessageHeader
    {
        public const string _Table = "message_header";
        public const string MessageHeaderId = "id";
        public const string MessageId = "message_id";
        public const string Type = "type";
        public const string Name = "name";
        public const string HeaderValue = "value";
        public const string StdItem = "std_item";
        public const string StdItemCol = "std_item_col";
    } //static class T_MessageHeader

    /// <summary>
    /// The member is MessageIdId because the identifier pattern appends Id to MessageId. The _Table
    /// value "message_id" is the same string that MessageId holds in several other classes.
    /// </summary>
    public static class T_MessageId
    {
        public const string _Table = "message_id";
        public const string MessageIdId = "id";
        public const string MessageId = "message_id";
        public const string Domain = "domain";
        public const string ItemId = "item_id";
    } //static class T_MessageId

    /// <summary>
    /// ModuleOwnerId holds "ModuleOwner_id", identical to T_ModuleOwner.ModuleOwnerId, so either
    /// constant produces the same text.
    /// </summary>
    public static class T_ModuleLicense
    {
        public const string _Table = "ModuleLicense";
        public const string ModuleLicenseId = "ModuleLicense_id";
        public const string ModuleName = "moduleName";
        public const string ModuleDescription = "moduleDescription";
        public const string ModuleVersion = "moduleVersion";
        public const string Tooltip = "tooltip";
        public const string LicenseType = "licenseType";
        public const string LicenseNumber = "licenseNumber";
        public const string AllowedAssocsMask = "allowedAssocsMask";
        public const string ExtraFlags = "extraFlags";
        public const string ExtraInfo = "extraInfo";
        public const string EncryptedCheck = "encryptedCheck";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string ModuleOwnerId = "ModuleOwner_id";
        public const string SortOrder = "sortOrder";
        public const string Signature = "signature";
        public const string Unrestricted = "unrestricted";
        public const string Hidden = "hidden";
        public const string PrerequisiteModule = "prerequisiteModule";
    } //static class T_ModuleLicense

    /// <summary>
    /// Carries ExtraFlags, ExtraInfo and Signature, with the same values as in T_ModuleLicense.
    /// </summary>
    public static class T_ModuleOwner
    {
        public const string _Table = "ModuleOwner";
        public const string ModuleOwnerId = "ModuleOwner_id";
        public const string OwnerName = "ownerName";
        public const string OwnerDescription = "ownerDescription";
        public const string LicenseUrl = "licenseUrl";
        public const string LicenseVersion = "licenseVersion";
        public const string SignedPublicKey = "signedPublicKey";
        public const string Signature = "signature";
        public const string DeploymentType = "deploymentType";
        public const string ProductType = "productType";
        public const string ProductTypeDescription = "productTypeDescription";
        public const string ExtraFlags = "extraFlags";
        public const string ExtraInfo = "extraInfo";
        public const string Expiration = "expiration";
        public const string GraceTo = "graceTo";
        public const string MaintenanceTo = "maintenanceTo";
        public const string NextCheckDate = "nextCheckDate";
        public const string AdminWarningDate = "adminWarningDate";
        public const string EncryptedCheck = "encryptedCheck";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    } //static class T_ModuleOwner

    /// <summary>
    /// Same member set as T_Intent without the link tables. Its own identifier column is
    /// "MrMrs_id".
    /// </summary>
    public static class T_MrMrs
    {
        public const string _Table = "MrMrs";
        public const string MrMrsId = "MrMrs_id";
        public const string Name = "name";
        public const string Rank = "rank";
        public const string Tooltip = "tooltip";
        public const string Deleted = "deleted";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    } //static class T_MrMrs

    /// <summary>
    /// MrMrsId here holds lowercase "mrmrs_id", while T_MrMrs.MrMrsId holds "MrMrs_id". A
    /// case-sensitive comparison between the two fails.
    /// </summary>
    public static class T_MrMrsGroupLink
    {
        public const string _Table = "MrMrsGroupLink";
        public const string MrmrsgrouplinkId = "mrmrsgrouplink_id";
        public const string MrMrsId = "mrmrs_id";
        public const string GroupId = "group_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    } //static class T_MrMrsGroupLink
} //namespace ZenreTix.CD.DSL.Database
