/*
 * Defines step 1 of the ZenreTix dictionary as a DictionaryStep. Structure declares the tables,
 * ImpFileNames returns the import file names for the step, and CustomPriming prepares data.
 * ImpFileNames and CustomPriming both start by calling PopulateTravelCurrentIfNeeded, which
 * inserts one travelcurrent row with a newly generated 32-character hex tag when that table is
 * empty. Whichever of the two runs first seeds the row, and a later call finds it and does
 * nothing. The mail template import file is chosen from the MailClient entry in Options. The
 * access_script and activeuser tables are defined here with the fluent CreateTable chain.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CD.DSL.V1.StepModel;


namespace ZenreTix.CD.Database
{
    [Dictionary(DictionaryName, StepNumber, State)]
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Name, step number and release state passed to the Dictionary attribute on the class. The
        /// attribute reads these constants, so changing a value here also changes how the step is
        /// registered.
        /// </summary>
        public const string DictionaryName = "ZenreTix";
        public const int StepNumber = 1;
        public const ReleaseState State = ReleaseState.Pinned;

        /// <summary>
        /// Builds the ordered list of import file names for this step. Asking for the list has a
        /// database side effect: before anything is built, an empty travelcurrent table receives
        /// its seed row.
        /// </summary>
        public override List<string> ImpFileNames()
        {
             // Seeding runs before the list is built, so if the select or insert throws, the
             // exception propagates and no list is returned.
             PopulateTravelCurrentIfNeeded();

            // The fixed part of the list: these 26 names are always returned, in this order, ahead
            // of the mail template entry.
            var ret = new List<string> { "I_CacheTabs.imp", "I_Currency.imp", "I_UdListDef.imp", "I_AddressFormat.imp", "I_Relations.imp", "I_StopWords.imp", "I_RefCounts.imp", "I_STDReports.imp", "I_LabelLayout.imp", "I_SecurityRole.imp", "I_SecurityFuncRightList.imp", "I_SecurityDefaultRights.imp", "I_Registry.imp", "I_QuoteLineConfig.imp", "I_QuoteConnection.imp", "I_DocTemplate.imp", "N_Lists.imp", "I_QuoteListsAndProducts.imp", "N_SOCompany.imp", "I_ZipCity.imp", "I_SaletypeStageLink.imp", "I_ProjectTypeStatusLink.imp", "N_SalesGuide.imp", "N_ProjectGuide.imp", "I_ChatProtocols.imp", "I_SearchCriterias.imp" };

            // Default client suffix used only when Options has no MailClient key.
            var mailClient = "Outlook2007";

            // A MailClient key that is present always wins, even if its value is an empty string.
            // The value goes into the file name unchanged, with no trimming or validation.
            if (Options.TryGetValue("MailClient", out var client))
                mailClient = client;

            // Appends the mail template entry last, so the returned list always holds 27 names.
            // For example, MailClient = "Foo" gives "N_MailTemplateFoo.imp", and an empty value
            // gives "N_MailTemplate.imp".
            ret.Add($"N_MailTemplate{mailClient}.imp");
            
            return ret;

        }

        /// <summary>
        /// Seeds the travelcurrent table with one row when it has none. The method can be called
        /// any number of times. It inserts only when the select returns zero rows, and it never
        /// updates or inspects the content of a row that is already there.
        /// </summary>
        private void PopulateTravelCurrentIfNeeded()
        {
            // Only whether rows exist matters here; the centralDbTag value that comes back is not
            // used. The braced names are table and field placeholders that ExecuteSelect works
            // with, not literal SQL identifiers.
            var rows = ExecuteSelect("SELECT {travelcurrent.centralDbTag} " +
                                "from {travelcurrent}");

            // Any existing row, including more than one, skips seeding entirely, so an existing
            // table with a different tag or id keeps it.
            if (rows.Rows.Count == 0)
            {
                // One Random instance supplies the four values for the tag. Each Next() call
                // returns a non-negative int below int.MaxValue, so none of the four can be
                // negative.
                var r = new Random();
                var r0 = r.Next();
                var r1 = r.Next();
                var r2 = r.Next();
                var r3 = r.Next();

                // Each value is formatted as exactly eight upper-case hex digits, zero-padded,
                // which gives a 32-character tag. For example, r0 = 255 yields "000000FF" as the
                // first group. Because every value is below 2^31, the first digit of each group is
                // always 0 to 7.
                var hex = $"{r0:X8}{r1:X8}{r2:X8}{r3:X8}";

                // maxDate holds DateTime.MinValue. It fills the last_recordtime, last_playbacktime
                // and updated columns.
                var maxDate = DateTime.MinValue;
                // now is local time and goes into both generated-time columns, while utcNow goes
                // into registered. The seed row therefore mixes local and UTC timestamps, and
                // anything comparing those columns must allow for that.
                var now = DateTime.Now;
                var utcNow = DateTime.UtcNow;

                // Inserts the seed row with explicit values for all 24 columns. In this verbatim
                // interpolated string the doubled braces turn into single-brace placeholders such
                // as {travelcurrent.dbTag} and {@dbTag}. The values come from the anonymous
                // object, whose property names mirror the @ placeholders one for one, so adding a
                // column means adding it in all three places. travelcurrent_id is fixed at 1,
                // dbTag and centralDbTag get the same hex tag, and parentDbTag and adminLogin are
                // empty strings.
                ExecuteSql($@"
				INSERT INTO {{travelcurrent}} (
					  {{travelcurrent.travelcurrent_id}},
					  {{travelcurrent.systemlevel}},
					  {{travelcurrent.current_id}},
					  {{travelcurrent.central_id}},
					  {{travelcurrent.area_id}},
					  {{travelcurrent.central_generatedtime}},
					  {{travelcurrent.current_generatedtime}},
					  {{travelcurrent.last_recordtime}},
					  {{travelcurrent.last_recordnumber}},
					  {{travelcurrent.first_recordnumber}},
					  {{travelcurrent.last_playbacktime}},
					  {{travelcurrent.last_playbacknumber}},
					  {{travelcurrent.databasetype}},
					  {{travelcurrent.dbTag}},
					  {{travelcurrent.parentDbTag}},
					  {{travelcurrent.centralDbTag}},
					  {{travelcurrent.encryptedComm}},
					  {{travelcurrent.defaultMakeReturn}},
					  {{travelcurrent.adminLogin}},
					  {{travelcurrent.registered}},
					  {{travelcurrent.registered_associate_id}},
					  {{travelcurrent.updated}},
					  {{travelcurrent.updated_associate_id}},
					  {{travelcurrent.updatedCount}}
				) VALUES (
					  {{@travelcurrent_id}},
					  {{@systemlevel}},
					  {{@current_id}},
					  {{@central_id}},
					  {{@area_id}},
					  {{@central_generatedtime}},
					  {{@current_generatedtime}},
					  {{@last_recordtime}},
					  {{@last_recordnumber}},
					  {{@first_recordnumber}},
					  {{@last_playbacktime}},
					  {{@last_playbacknumber}},
					  {{@databasetype}},
					  {{@dbTag}},
					  {{@parentDbTag}},
					  {{@centralDbTag}},
					  {{@encryptedComm}},
					  {{@defaultMakeReturn}},
					  {{@adminLogin}},
					  {{@registered}},
					  {{@registered_associate_id}},
					  {{@updated}},
					  {{@updated_associate_id}},
					  {{@updatedCount}}
				)", new
                {
                    travelcurrent_id = 1,
                    systemlevel = 10,
                    current_id = 0,
                    central_id = 0,
                    area_id = 0,
                    central_generatedtime = now,
                    current_generatedtime = now,
                    last_recordtime = maxDate,
                    last_recordnumber = 0,
                    first_recordnumber = 0,
                    last_playbacktime = maxDate,
                    last_playbacknumber = 0,
                    databasetype = 4,
                    dbTag = hex,
                    parentDbTag = "",
                    centralDbTag = hex,
                    encryptedComm = 0,
                    defaultMakeReturn = 0,
                    adminLogin = "",
                    registered = utcNow,
                    registered_associate_id = 0,
                    updated = maxDate,
                    updated_associate_id = 0,
                    updatedCount = 0
                });
            }
        }

		/// <summary>
		/// Priming hook that makes sure the travelcurrent seed row exists. It shares the
		/// empty-table check with ImpFileNames, so running both inserts at most one row, as long as
		/// the first insert is visible to the second check.
		/// </summary>
		public override void CustomPriming()
		{
            PopulateTravelCurrentIfNeeded();
        }

        /// <summary>
        /// This declares every table in the ZenreTix dictionary for step 1. Each call adds one
        /// table definition through the CreateTable builder.
        /// </summary>
        public override void Structure()
        {
            // Each call below is a private builder on this partial class that declares one table.
            // Many lookup tables appear as triples, such as Business, BusinessGroupLink and
            // BusinessHeadingLink, each followed by its GroupLink and HeadingLink companions.
            this.CreateTableSequence();
            this.CreateTableCompany();
            this.CreateTableAssociate();
            this.CreateTableAssociateGroupLink();
            this.CreateTableAssociateHeadingLink();
            this.CreateTableContact();
            this.CreateTablePerson();
            this.CreateTableAddress();
            this.CreateTablePhone();
            this.CreateTableAppointment();
            this.CreateTableDocument();
            this.CreateTableProject();
            this.CreateTableProjectMember();
            this.CreateTableSale();
            this.CreateTableContactInterest();
            this.CreateTablePersonInterest();
            this.CreateTableZipToCity();
            this.CreateTableRedLetterDay();
            this.CreateTableText();
            this.CreateTableCountry();
            this.CreateTableCountryGroupLink();
            this.CreateTableCountryHeadingLink();
            this.CreateTablePreference();
            this.CreateTableSelection();
            this.CreateTableSelectionMember();
            this.CreateTableSORPublishGroupLink();
            this.CreateTableQuoteConnection();
            this.CreateTableQuoteConnectionAccess();
            this.CreateTableActiveUser();
            this.CreateTableTravelTransactionLog();
            this.CreateTableTravelGeneratedTransaction();
            this.CreateTableTraveller();
            // Declares travelcurrent, the table that PopulateTravelCurrentIfNeeded reads and
            // seeds. Its select and insert can only succeed once this table exists in the database
            // with the columns the insert lists.
            this.CreateTableTravelCurrent();
            this.CreateTableTravelGeneratedDatabase();
            this.CreateTableQuote();
            this.CreateTableUDContactSmall();
            this.CreateTableUDContactLarge();
            this.CreateTableMergeMoveLog();
            this.CreateTableArea();
            this.CreateTableQuoteVersion();
            this.CreateTableAreaUserAssignment();
            this.CreateTableAreaUserInclusion();
            this.CreateTableSatellite();
            this.CreateTableTravelIDMapping();
            this.CreateTableFreeTextStopWords();
            this.CreateTableFreeTextWords();
            this.CreateTableFreeTextIndex();
            this.CreateTableQuoteAlternative();
            this.CreateTableRelationDefinition();
            this.CreateTableRelationDefinitionGroupLink();
            this.CreateTableRelationDefinitionHeadingLink();
            this.CreateTableRelationTarget();
            this.CreateTableRelations();
            this.CreateTableHistory();
            this.CreateTableURL();
            this.CreateTableEmail();
            this.CreateTableUserPreference();
            this.CreateTableAddressFormat();
            this.CreateTableHeading();
            this.CreateTableUserGroup();
            this.CreateTableUserGroupLink();
            this.CreateTableBusiness();
            this.CreateTableBusinessGroupLink();
            this.CreateTableBusinessHeadingLink();
            this.CreateTableCategory();
            this.CreateTableCategoryGroupLink();
            this.CreateTableCategoryHeadingLink();
            this.CreateTableTask();
            this.CreateTableTaskGroupLink();
            this.CreateTableTaskHeadingLink();
            this.CreateTableContInt();
            this.CreateTableContIntGroupLink();
            this.CreateTableContIntHeadingLink();
            this.CreateTablePersInt();
            this.CreateTablePersIntGroupLink();
            this.CreateTablePersIntHeadingLink();
            this.CreateTablePersPos();
            this.CreateTablePersPosGroupLink();
            this.CreateTablePersPosHeadingLink();
            this.CreateTablePriority();
            this.CreateTablePriorityGroupLink();
            this.CreateTablePriorityHeadingLink();
            this.CreateTableProb();
            this.CreateTableProbGroupLink();
            this.CreateTableProbHeadingLink();
            this.CreateTableProjType();
            this.CreateTableProjTypeGroupLink();
            this.CreateTableProjTypeHeadingLink();
            this.CreateTableProjStatus();
            this.CreateTableProjStatusGroupLink();
            this.CreateTableProjStatusHeadingLink();
            this.CreateTablePMembType();
            this.CreateTablePMembTypeGroupLink();
            this.CreateTablePMembTypeHeadingLink();
            this.CreateTableMrMrs();
            this.CreateTableMrMrsGroupLink();
            this.CreateTableMrMrsHeadingLink();
            this.CreateTableCredited();
            this.CreateTableCreditedGroupLink();
            this.CreateTableCreditedHeadingLink();
            this.CreateTableSource();
            this.CreateTableSourceGroupLink();
            this.CreateTableSourceHeadingLink();
            this.CreateTableReason();
            this.CreateTableReasonGroupLink();
            this.CreateTableReasonHeadingLink();
            this.CreateTableSearchCat();
            this.CreateTableSearchCatGroupLink();
            this.CreateTableSearchCatHeadingLink();
            this.CreateTableComptr();
            this.CreateTableComptrGroupLink();
            this.CreateTableComptrHeadingLink();
            this.CreateTableCurrency();
            this.CreateTableCurrencyGroupLink();
            this.CreateTableCurrencyHeadingLink();
            this.CreateTableReasonSold();
            this.CreateTableReasonSoldGroupLink();
            this.CreateTableReasonSoldHeadingLink();
            this.CreateTableSaleTypeCat();
            this.CreateTableSaleTypeCatGroupLink();
            this.CreateTableSaleTypeCatHeadingLink();
            this.CreateTableSaleStakeholder();
            this.CreateTableStakeholderRole();
            this.CreateTableStakeholderRoleGroupLink();
            this.CreateTableStakeholderRoleHeadingLink();
            this.CreateTableSuggestedAppointment();
            this.CreateTableSuggestedDocument();
            this.CreateTableQuoteLine();
            this.CreateTablePriceList();
            this.CreateTableProduct();
            this.CreateTableDocTmpl();
            this.CreateTableDocTmplGroupLink();
            this.CreateTableDocTmplHeadingLink();
            this.CreateTableExtApp();
            this.CreateTableExtAppGroupLink();
            this.CreateTableExtAppHeadingLink();
            this.CreateTableUDList();
            this.CreateTableUDListGroupLink();
            this.CreateTableUDListHeadingLink();
            this.CreateTableUDListDefinition();
            this.CreateTableUDPersonSmall();
            this.CreateTableUDPersonLarge();
            this.CreateTableUDProjectSmall();
            this.CreateTableUDProjectLarge();
            this.CreateTableUDTempSmall();
            this.CreateTableUDTempLarge();
            this.CreateTableUDefField();
            this.CreateTableUDefFieldGL();
            this.CreateTableCacheTables();
            this.CreateTableSaleType();
            this.CreateTableSaleTypeGroupLink();
            this.CreateTableSaleTypeHeadingLink();
            this.CreateTableTabOrder();
            this.CreateTableSystemEvent();
            this.CreateTableReasonStalled();
            this.CreateTableReasonStalledGroupLink();
            this.CreateTableReasonStalledHeadingLink();
            this.CreateTableSaleHist();
            this.CreateTableUDSaleSmall();
            this.CreateTableUDSaleLarge();
            this.CreateTableSaleTypeStageLink();
            this.CreateTableOLESubject();
            this.CreateTableOLESubjectText();
            this.CreateTableOLEView();
            this.CreateTableOLEViewText();
            this.CreateTableOLEField();
            this.CreateTableOLEFieldText();
            this.CreateTableOwnerContactLink();
            this.CreateTableFieldLabel();
            this.CreateTableLocaleText();
            this.CreateTableReporterListDef();
            this.CreateTableRefCounts();
            this.CreateTableRefCountRange();
            this.CreateTableSORTemplate();
            this.CreateTableSORPublish();
            this.CreateTableSORCriteria();
            this.CreateTableSOROperators();
            this.CreateTableSORSection();
            this.CreateTableSORFCT();
            this.CreateTableSORField();
            this.CreateTableSORLabelLayout();
            this.CreateTableForeignApp();
            this.CreateTableForeignDevice();
            this.CreateTableForeignKey();
            this.CreateTablePrefDesc();
            this.CreateTablePrefDescLine();
            this.CreateTableImportObject();
            this.CreateTableImportField();
            this.CreateTableImportRelation();
            this.CreateTableImportDefault();
            this.CreateTableUsageStats();
            this.CreateTableRole();
            this.CreateTableUserRoleLink();
            this.CreateTableFunctionRight();
            this.CreateTableFunctionRightRoleLink();
            this.CreateTableDataRight();
            this.CreateTableVisibleFor();
            this.CreateTableCounterValue();
            this.CreateTableStatusDef();
            this.CreateTableStatusValue();
            this.CreateTablePublish();
            this.CreateTableSearchCriteria();
            this.CreateTableSearchCriteriaGroup();
            this.CreateTableSearchCriterion();
            this.CreateTableSearchCriterionValue();
            this.CreateTableBinaryObject();
            this.CreateTableBinaryObjectLink();
            this.CreateTableRecurrenceRule();
            this.CreateTableWinPosSize();
            this.CreateTableSuperListColumnSize();
            this.CreateTableLanguageInfo();
            this.CreateTableLanguageInfoCountry();
            this.CreateTableModuleOwner();
            this.CreateTableProjectTypeStatusLink();
            this.CreateTableDiaryView();
            this.CreateTableDiaryViewRow();
            this.CreateTableIntent();
            this.CreateTableIntentGroupLink();
            this.CreateTableIntentHeadingLink();
            this.CreateTableSalutation();
            this.CreateTableSalutationGroupLink();
            this.CreateTableSalutationHeadingLink();
            this.CreateTableRejectReason();
            this.CreateTableRejectReasonGroupLink();
            this.CreateTableRejectReasonHeadingLink();
            this.CreateTableAmountClass();
            this.CreateTableAmountClassGroupLink();
            this.CreateTableAmountClassHeadingLink();
            this.CreateTableUDAppntSmall();
            this.CreateTableUDAppntLarge();
            this.CreateTableUDDocSmall();
            this.CreateTableUDDocLarge();
            this.CreateTableAudienceVisibility();
            this.CreateTableExternalEvent();
            this.CreateTableAudienceLayout();
            this.CreateTableAudienceLayoutLink();
            this.CreateTableAudienceConfig();
            this.CreateTableModuleLicense();
            this.CreateTableLicenseAssocLink();
            this.CreateTableLicenseSatlLink();
            this.CreateTableProductVersion();
            this.CreateTableMessageHandler();
            this.CreateTableMessage();
            this.CreateTableBatchTask();
            this.CreateTableBatchTaskDefinition();
            this.CreateTableTZLocation();
            this.CreateTableTZStdRule();
            this.CreateTableTZDstRule();
            this.CreateTableBaseTZLocation();
            this.CreateTableWebAppUsage();
            this.CreateTableCredentials();
            this.CreateTablePhoneFormat();
            this.CreateTableTrayApp();
            this.CreateTableRegistry();
            this.CreateTableSessionObject();
            this.CreateTableConfig();
            this.CreateTableTicketAttachment();
            this.CreateTableEjCategory();
            this.CreateTableEjMessage();
            this.CreateTableMessageHeader();
            this.CreateTableMessageCustomers();
            this.CreateTableTicketStatusHistory();
            this.CreateTableTicket();
            this.CreateTableTicketStatus();
            this.CreateTableTicketCustomers();
            this.CreateTableInvoice();
            this.CreateTableInvoiceSum();
            this.CreateTableTicketLog();
            this.CreateTableTicketLogChange();
            this.CreateTableTicketLogAction();
            this.CreateTableCategoryMembership();
            this.CreateTableMailInFilter();
            this.CreateTableMailInUidl();
            this.CreateTableMailAlias();
            this.CreateTableTicketAlert();
            this.CreateTableTicketPriority();
            this.CreateTableReplyTemplateFolder();
            this.CreateTableReplyTemplate();
            this.CreateTableReplyTemplateAttachment();
            this.CreateTableReplyTemplateBody();
            this.CreateTableDocDocument();
            this.CreateTableDocFolder();
            this.CreateTableKbEntry();
            this.CreateTableKbCategory();
            this.CreateTableKbAttachment();
            this.CreateTableKbHttpLink();
            this.CreateTableKbGroup();
            this.CreateTableKbGroupEntry();
            this.CreateTableKbEntryKeyword();
            this.CreateTableKbEntryComment();
            this.CreateTableKbEntryLog();
            this.CreateTableKbCategoryLog();
            this.CreateTableKbWorkflow();
            this.CreateTableKbWorkflowAccess();
            this.CreateTableKbSolutionFinder();
            this.CreateTableKbSolutionFinderEntry();
            this.CreateTableAttachment();
            this.CreateTableLogin();
            this.CreateTableLoginCustomer();
            this.CreateTableEjuser();
            this.CreateTableTimestamps();
            this.CreateTableNotify();
            this.CreateTableHelp();
            this.CreateTableCompanyDomain();
            this.CreateTableExtraFields();
            this.CreateTableExtraTables();
            this.CreateTableHierarchy();
            this.CreateTableExtraMenus();
            this.CreateTableExtraTablesResult();
            this.CreateTableExtraTablesEntry();
            this.CreateTableMsFilter();
            this.CreateTableMsFilterMail();
            this.CreateTableMsTrashbin();
            this.CreateTableMsSubstitute();
            this.CreateTableEabFolder();
            this.CreateTableEabEntry();
            this.CreateTableMailBlock();
            this.CreateTableExtDatasource();
            this.CreateTableExtTable();
            this.CreateTableExtField();
            this.CreateTableCustLang();
            this.CreateTableCustCategory();
            this.CreateTablePasswordRules();
            this.CreateTableEjRole();
            this.CreateTableRoleMember();
            this.CreateTableRoleCategory();
            this.CreateTableRoleElement();
            this.CreateTableRoleWorkflow();
            this.CreateTableElementProfile();
            this.CreateTableProfile();
            this.CreateTableChatTopic();
            this.CreateTableChatTopicUser();
            this.CreateTableChatSession();
            this.CreateTableChatMessage();
            this.CreateTableSShipment();
            this.CreateTableSMessage();
            this.CreateTableSLink();
            this.CreateTableSLinkCustomer();
            this.CreateTableSLinkCustomerStatical();
            this.CreateTableSPictureFolder();
            this.CreateTableSPictureEntry();
            this.CreateTableSWashing();
            this.CreateTableSBounceShipment();
            this.CreateTableSWashingList();
            this.CreateTableSList();
            this.CreateTableSListElement();
            this.CreateTableSListCustomer();
            this.CreateTableSShipmentAddr();
            this.CreateTableSListShipment();
            this.CreateTableSAttachment();
            this.CreateTableSDynCriteria();
            this.CreateTableOutbox();
            this.CreateTableInbox();
            this.CreateTableLegalHtmlTags();
            this.CreateTableKbEntryWords();
            this.CreateTableWordRelations();
            this.CreateTableTemporaryWords();
            this.CreateTableWsdlDescription();
            this.CreateTableDictionary();
            this.CreateTableDictionaryBase();
            this.CreateTableInvoiceEntry();
            this.CreateTableInvoiceType();
            this.CreateTableSoapAccess();
            this.CreateTableHotlist();
            this.CreateTableLogEvents();
            this.CreateTableLogDebug();
            this.CreateTableFormKeys();
            this.CreateTableSmsHysteria();
            this.CreateTableItemConfig();
            this.CreateTableSnapshot();
            this.CreateTableScreenDefinition();
            this.CreateTableScreenDefinitionAction();
            this.CreateTableScreenDefinitionElement();
            this.CreateTableScreenDefinitionHidden();
            this.CreateTableScreenDefinitionLanguage();
            this.CreateTableScreenChooser();
            this.CreateTableScheduledTask();
            this.CreateTableEjscript();
            this.CreateTableSystemScript();
            this.CreateTableSchedule();
            this.CreateTableLocking();
            this.CreateTableDbiAgent();
            this.CreateTableDbiAgentField();
            this.CreateTableDbiAgentSchedule();
            this.CreateTableEjpackage();
            this.CreateTableEjpackageItem();
            this.CreateTableMessageId();
            this.CreateTableEjscriptDebug();
            this.CreateTableSms();
            this.CreateTableUserCandidate();
            this.CreateTableSSmtpServers();
            this.CreateTableEjselection();
            this.CreateTableEjselEjsel();
            this.CreateTableEjselSourceIdlist();
            this.CreateTableEjselSourceScript();
            this.CreateTableEjselSourceXml();
            this.CreateTableStaticListRef();
            this.CreateTableEjselMetaResult();
            this.CreateTableEjselResultSet();
            this.CreateTableTreeExplorerEntry();
            this.CreateTableTreeExplorerLink();
            this.CreateTableExternalDocument();
            this.CreateTableAutosave();
            this.CreateTableUserAttribute();
            this.CreateTableNoticeFrame();
            this.CreateTableSSentMessage();
            this.CreateTableAccessScript();
            this.CreateTableOutgoingMessage();
            this.CreateTableProductCategory();
            this.CreateTableProductCategoryGroupLink();
            this.CreateTableProductCategoryHeadingLink();
            this.CreateTableProductFamily();
            this.CreateTableProductFamilyGroupLink();
            this.CreateTableProductFamilyHeadingLink();
            this.CreateTableProductType();
            this.CreateTableProductTypeGroupLink();
            this.CreateTableProductTypeHeadingLink();
            this.CreateTableErpConnector();
            this.CreateTableErpConnection();
            this.CreateTableErpConnectionActorType();
            this.CreateTableErpConnectionAccess();
            this.CreateTableConnectionConfigField();
            this.CreateTableErpInternalKey();
            this.CreateTableErpExternalKey();
            this.CreateTableErpListItemMapping();
            this.CreateTableErpField();
            this.CreateTableErpSyncLog();
            this.CreateTablePaymentTerms();
            this.CreateTablePaymentTermsGroupLink();
            this.CreateTablePaymentTermsHeadingLink();
            this.CreateTablePaymentType();
            this.CreateTablePaymentTypeGroupLink();
            this.CreateTablePaymentTypeHeadingLink();
            this.CreateTableDeliveryTerms();
            this.CreateTableDeliveryTermsGroupLink();
            this.CreateTableDeliveryTermsHeadingLink();
            this.CreateTableDeliveryType();
            this.CreateTableDeliveryTypeGroupLink();
            this.CreateTableDeliveryTypeHeadingLink();
            this.CreateTablePriceUnit();
            this.CreateTablePriceUnitGroupLink();
            this.CreateTablePriceUnitHeadingLink();
            this.CreateTableSubscriptionUnit();
            this.CreateTableSubscriptionUnitGroupLink();
            this.CreateTableSubscriptionUnitHeadingLink();
            this.CreateTableQuoteLineConfiguration();
            this.CreateTableSaleTypeQuoteAttachment();
            this.CreateTableQuoteVersionAttachment();
            this.CreateTableResourceOverride();
            this.CreateTableErpConfiguration();
            this.CreateTableEjCategoryGroupLink();
            this.CreateTableTicketType();
            this.CreateTableTicketRelationType();
            this.CreateTableTicketRelationAction();
            this.CreateTableTicketRelation();
            this.CreateTableFavourite();
        }

		/// <summary>
		/// Declares the access_script table: an auto-incremented id key, an optional name of the
		/// table a script applies to, and the script body. The Legacy calls pair the database table
		/// and field names with a second name for each, such as AccessScript and AccessScriptId.
		/// </summary>
		private void CreateTableAccessScript()
		{
			// access_table_name is nullable but defaults to an empty string, so a row created
			// without it holds "" rather than null. The body field sets maxLength to int.MaxValue,
			// the largest value an int length can take, so a maximum length leaves no room for
			// limits on script size.
			this.CreateTable("access_script",
				description: "Scripts to implement row-based access rules (sentry light)"
			)
			.Legacy.SetTableNames("access_script", "AccessScript")
			.TableProperties.CsDirectAccess()
			.Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
			.Legacy.SetFieldNames("id", "AccessScriptId")
			.Legacy.SetFieldNames("id", "AccessScriptId")

			.AddString("access_table_name",
				maxLength: 255,
				nullable: true,
				defaultValue: "",
				description: "The name of the table that the access_script is connected to"
			)
			.Legacy.SetFieldNames("access_table_name", "AccessTableName")

			.AddString("body",
				maxLength: int.MaxValue,
				description: "The ejscript that limits the access to the according table"
			);
		}

		/// <summary>
		/// Declares activeuser, one row per logged-on associate. Its primary key reuses the
		/// associate's key instead of coming from a sequence, so any one associate can have at most
		/// one row here at a time.
		/// </summary>
		private void CreateTableActiveUser()
		{
			// The Legacy relation to Associate ties each row to its associate. lastlogin records
			// the login time, clientType is an unsigned short whose codes are listed in its
			// description, and the four 127-character strings record the network address, machine,
			// domain and OS account of the session.
			this.CreateTable("activeuser",
				description: "Currently logged-on users. " +
				             "This table contains encrypted license information.  " +
				             "Changing it may disable login for all users and require intervention by ZenreTix support. " +
				             "Recommended use: for determining who is logged on, at what location, etc."
			)
			.Legacy.SetTableNames("Auser", "ActiveUser")
			.TableProperties.CodeGeneration()
			.Legacy.PrimaryKey("activeuser_id", "Note: This ID is not assigned from sequence, but instead corresponds to the Associate primary key")
			.Legacy.SetFieldNames("id", "ActiveuserId")

			.Legacy.AddComplexRelation(LegacyRelation.Associate)

			.AddDateTime("lastlogin",
				description: "Date of last login"
			)
			.Legacy.SetFieldNames("login", "Lastlogin")
			.AddString("netAddress",
				maxLength: 127,
				description: "DNS and numeric IP address"
			)
			.AddUShort("clientType",
				description: "1=CRM , 2=Admin, 3=SOQL, …"
			)
			.AddString("computerName",
				maxLength: 127,
				description: "Computer name"
			)
			.AddString("domainName",
				maxLength: 127,
				description: "Domain name"
			)
			.AddString("osUserName",
				maxLength: 127,
				description: "OS user name currently logged on"
			);
		}
    }
}
