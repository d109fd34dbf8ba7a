/*
 * Holds a fixed catalog of license descriptors, each a ModuleLicenseNameInfo that pairs a Name
 * string with a Type of System, Site or User, display text, and the Hidden and Unrestricted flags.
 * All 113 descriptors are created by static field initializers when the type is first touched.
 * Each one is exposed by a get-only static property that returns the same shared instance every
 * time. Two array properties, All and OnlineSearch, are built lazily on first get under one shared
 * lock and then cached. Every caller therefore receives the same array object, holding the same
 * descriptor references that the single properties return.
 */
using System;
using System.Collections.Generic;

namespace ZenreTix.Online.Core
{
	/// <summary>
	/// Static declarations for known module license names.
	/// </summary>
	public static class ModuleLicenseNames
	{
		/// <summary>
		/// The one lock behind both lazy array getters, so a first build of All and a first build
		/// of OnlineSearch never run at the same time. Being readonly, it cannot be replaced
		/// between calls; replacing it would let two threads hold different locks.
		/// </summary>
		static readonly object _initLock = new Object();

		/// <summary>
		/// First descriptor in All. Like 54 of the 64 System entries, it is left out of
		/// OnlineSearch. The Server property returns this exact instance, so reference comparison
		/// against it matches the array element too.
		/// </summary>
		static ModuleLicenseNameInfo _server = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "Server",
			Description = "ZenreTix Server",
			Tooltip = "Central Server component",
			Hidden = false,
			Unrestricted = false
		};

		/// <summary>
		/// Visible, restricted System entry returned by Saint. Name and Description hold different
		/// strings, so code reading the descriptor gets the short Name and the longer label as
		/// separate values.
		/// </summary>
		static ModuleLicenseNameInfo _saint = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "Saint",
			Description = "Sales Intelligence",
			Tooltip = "Turns on SAINT counters, status monitors in admin+clients",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible, restricted System entry returned by AreaMgt. The Name keeps its hyphen and
		/// lowercase tail exactly as written, while the property name drops the hyphen.
		/// </summary>
		static ModuleLicenseNameInfo _areaMgt = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "Area-mgt",
			Description = "Area Management",
			Tooltip = "Turns on Area Mgt in SOADMIN",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// System entry that is also listed in OnlineSearch, near the end of that array. The three
		/// hidden System entries that follow share their names with the separate User-type entries
		/// carrying a -cal suffix further down.
		/// </summary>
		static ModuleLicenseNameInfo _superlicenseExpanderForCollaboration = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "superlicense-Expander-for-Collaboration",
			Description = "Expander for Collaboration",
			Tooltip = "Enables External and Anonymous access to NetServer",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden System entry. The User-type _externUserCal and _adminExternUser carry related
		/// names but are separate descriptors with Unrestricted true, so changing flags here leaves
		/// them as they are.
		/// </summary>
		static ModuleLicenseNameInfo _externUser = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "Extern-user",
			Description = "External Users",
			Tooltip = "Turns on external users in SOADMIN user panel and NetServer",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden System entry whose name is shared, with suffixes, by the User-type _systemUserCal
		/// and _adminSystemUser. Both of those are Unrestricted, while this one is not.
		/// </summary>
		static ModuleLicenseNameInfo _systemUser = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "System-user",
			Description = "System Users",
			Tooltip = "Turns on system user in SOADMIN user panel and NetServer",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden System entry. Its User-type relatives _anonymousUserCal and _adminAnonymousUser
		/// are separate instances, each with Unrestricted true.
		/// </summary>
		static ModuleLicenseNameInfo _anonymousUser = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "Anonymous-user",
			Description = "Anonymous Users",
			Tooltip = "Turns on anonymous user in SOADMIN user panel and NetServer",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden, restricted System entry returned by Udef. It is not part of OnlineSearch.
		/// </summary>
		static ModuleLicenseNameInfo _udef = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "Udef",
			Description = "User-def fields",
			Tooltip = "Turns on udef field panel in SOADMIN and in CRM clients, NetServer.",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden System entry whose Name and Description are the same single word. It appears only
		/// in All.
		/// </summary>
		static ModuleLicenseNameInfo _import = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "Import",
			Description = "Import",
			Tooltip = "Turns on import panel in SOADMIN",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible System entry. The User-type _quoteCal is a separate descriptor with its own
		/// flags; both have Unrestricted false.
		/// </summary>
		static ModuleLicenseNameInfo _quote = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "Quote",
			Description = "Sales Quote Management",
			Tooltip = "Turns on Products in Admin",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// System entry listed in OnlineSearch. The Name is lowercase and hyphenated, while the
		/// property that returns it is ErpSync.
		/// </summary>
		static ModuleLicenseNameInfo _erpSync = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "erp-sync",
			Description = "Integration Server",
			Tooltip = "Turns on Sync functions in Admin and Clients",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden System entry returned by ADAuth. The field name lowercases only the first letter
		/// of the property name.
		/// </summary>
		static ModuleLicenseNameInfo _aDAuth = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "AD-Auth",
			Description = "Active Directory Authentication",
			Tooltip = "Turns on active directory integration",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden System entry, and the only Hidden entry that OnlineSearch lists. Hidden therefore
		/// does not keep a descriptor out of that array.
		/// </summary>
		static ModuleLicenseNameInfo _cloud = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "Cloud",
			Description = "Cloud Authentication integration",
			Tooltip = "Indicates Office365 or Google apps integration",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible System entry that directly follows _cloud in both All and OnlineSearch, with
		/// _googleApps right after it in each.
		/// </summary>
		static ModuleLicenseNameInfo _office365 = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "Office365",
			Description = "Office 365 Cloud integration",
			Tooltip = "Turns on Office 365 integration",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible, restricted System entry in OnlineSearch. Its flags match _office365; only the
		/// text fields differ.
		/// </summary>
		static ModuleLicenseNameInfo _googleApps = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "GoogleApps",
			Description = "Google Apps Cloud Authentication",
			Tooltip = "Turns on Google Apps integration",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden System entry. Its Name capitalizes both hyphenated words, unlike most names in
		/// this catalog.
		/// </summary>
		static ModuleLicenseNameInfo _userManagement = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "User-Management",
			Description = "User Management in Admin",
			Tooltip = "Turns on User Management functionality in Admin",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible System entry. The User-type _pocketCrmCal is a separate descriptor, and nothing
		/// in this class links the two.
		/// </summary>
		static ModuleLicenseNameInfo _pocketCrmServer = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "Pocket-crm-server",
			Description = "Pocket CRM Server",
			Tooltip = "Enables pocket CRM usage – still need CAL assigned though.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// First of four visible superlicense-EJ System entries. None of the EJ or AIM superlicense
		/// entries is listed in OnlineSearch.
		/// </summary>
		static ModuleLicenseNameInfo _superlicenseEJDesigner = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "superlicense-EJ-Designer",
			Description = "Expander Tools",
			Tooltip = "Extra Tables/Fields, System design and scripting, e-mail filters.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible, restricted System entry returned by SuperlicenseEJIntegrator. Its flags are the
		/// same as those of the other three EJ entries.
		/// </summary>
		static ModuleLicenseNameInfo _superlicenseEJIntegrator = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "superlicense-EJ-Integrator",
			Description = "Data Exchange",
			Tooltip = "Includes MAPI, LDAP, ODBC and SDK. DevNet membership included.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Its Name contains a space before Centre, while the AIM customer entries use hyphens
		/// only. Any string compared with this Name must keep that space.
		/// </summary>
		static ModuleLicenseNameInfo _superlicenseEJCustomerCentre = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "superlicense-EJ-Customer Centre",
			Description = "Customer Centre",
			Tooltip = "Language dependent customer login, case tracking, web forms, FAQ and knowledgebase",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Last superlicense-EJ entry. The Name has a lowercase e before Marketing, which the
		/// property name renders as EJEMarketing.
		/// </summary>
		static ModuleLicenseNameInfo _superlicenseEJEMarketing = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "superlicense-EJ-eMarketing",
			Description = "eMarketing",
			Tooltip = "Mass distribution of e-mails.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// First of six superlicense-AIM System entries that follow one another in All. All six are
		/// visible and restricted.
		/// </summary>
		static ModuleLicenseNameInfo _superlicenseAIMSDK = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "superlicense-AIM-SDK",
			Description = "eJournal AIM SDK",
			Tooltip = "AIM License - Design and scripting.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible AIM System entry returned by SuperlicenseAIMIntegrator. It has the same flags as
		/// its AIM neighbours.
		/// </summary>
		static ModuleLicenseNameInfo _superlicenseAIMIntegrator = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "superlicense-AIM-Integrator",
			Description = "eJournal AIM DB Integrators",
			Tooltip = "AIM License - ODBC and SDK.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// AIM entry whose Name uses hyphens throughout. That differs from the spaced EJ Customer
		/// Centre Name above.
		/// </summary>
		static ModuleLicenseNameInfo _superlicenseAIMCustomerCentre = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "superlicense-AIM-Customer-Centre",
			Description = "eJournal AIM Customer Centre",
			Tooltip = "AIM License - Customer login",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible, restricted AIM System entry returned by SuperlicenseAIMCustomerPages.
		/// </summary>
		static ModuleLicenseNameInfo _superlicenseAIMCustomerPages = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "superlicense-AIM-Customer-Pages",
			Description = "eJournal AIM Customer Pages",
			Tooltip = "AIM License - Web forms and knowledgebase",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible, restricted AIM System entry returned by SuperlicenseAIMCustomerPortal.
		/// </summary>
		static ModuleLicenseNameInfo _superlicenseAIMCustomerPortal = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "superlicense-AIM-Customer-Portal",
			Description = "eJournal AIM Customer Portal",
			Tooltip = "AIM License - customer login, case tracking",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Last of the six AIM entries. It precedes the ej-mod block in All.
		/// </summary>
		static ModuleLicenseNameInfo _superlicenseAIMFAQ = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "superlicense-AIM-FAQ",
			Description = "eJournal AIM FAQ",
			Tooltip = "AIM License - Frequently Asked Questions, Knowledgebase.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// First of eighteen ej-mod System entries. Every one of them is Hidden except _ejModSms,
		/// and none is listed in OnlineSearch.
		/// </summary>
		static ModuleLicenseNameInfo _ejModAdmin = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "ej-mod-admin",
			Description = "eJournal admin and settings",
			Tooltip = "",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden ej-mod System entry returned by EjModAdvancedFaq.
		/// </summary>
		static ModuleLicenseNameInfo _ejModAdvancedFaq = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "ej-mod-advanced-faq",
			Description = "eJournal FAQ with advanced features (top 10, score, etc)",
			Tooltip = "",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden ej-mod System entry returned by EjModBlogic. The name is kept as written.
		/// </summary>
		static ModuleLicenseNameInfo _ejModBlogic = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "ej-mod-blogic",
			Description = "eJournal Business Logic, scripting, custom screens",
			Tooltip = "",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden ej-mod System entry returned by EjModMacro.
		/// </summary>
		static ModuleLicenseNameInfo _ejModMacro = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "ej-mod-macro",
			Description = "eJournal Macros",
			Tooltip = "",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden ej-mod System entry. _ejModCustomerLang, which follows it, is a separate
		/// descriptor with the same flags.
		/// </summary>
		static ModuleLicenseNameInfo _ejModCustomer = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "ej-mod-customer",
			Description = "eJournal Customer Center",
			Tooltip = "",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden ej-mod System entry returned by EjModCustomerLang.
		/// </summary>
		static ModuleLicenseNameInfo _ejModCustomerLang = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "ej-mod-customer-lang",
			Description = "eJournal Customer Center in multiple languages",
			Tooltip = "",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden ej-mod System entry. It is distinct from the later _document entry, which has its
		/// own Name and property.
		/// </summary>
		static ModuleLicenseNameInfo _ejModDocument = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "ej-mod-document",
			Description = "eJournal documents",
			Tooltip = "",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden ej-mod System entry returned by EjModExtdb.
		/// </summary>
		static ModuleLicenseNameInfo _ejModExtdb = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "ej-mod-extdb",
			Description = "eJournal Database Integration",
			Tooltip = "",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden ej-mod System entry returned by EjModHelp.
		/// </summary>
		static ModuleLicenseNameInfo _ejModHelp = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "ej-mod-help",
			Description = "eJournal Help pages",
			Tooltip = "",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden ej-mod System entry returned by EjModKnowledge.
		/// </summary>
		static ModuleLicenseNameInfo _ejModKnowledge = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "ej-mod-knowledge",
			Description = "eJournal Knowledge Base and Reply templates",
			Tooltip = "",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden ej-mod System entry returned by EjModRms.
		/// </summary>
		static ModuleLicenseNameInfo _ejModRms = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "ej-mod-rms",
			Description = "eJournal Login pages",
			Tooltip = "",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden ej-mod System entry. _ejModSoapPublic, which follows it, is a separate descriptor
		/// with an extended Name.
		/// </summary>
		static ModuleLicenseNameInfo _ejModSoap = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "ej-mod-soap",
			Description = "eJournal Developer SOAP SDK",
			Tooltip = "",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden ej-mod System entry returned by EjModSoapPublic.
		/// </summary>
		static ModuleLicenseNameInfo _ejModSoapPublic = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "ej-mod-soap-public",
			Description = "eJournal Public SOAP API",
			Tooltip = "",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden ej-mod System entry returned by EjModStat.
		/// </summary>
		static ModuleLicenseNameInfo _ejModStat = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "ej-mod-stat",
			Description = "eJournal statistics",
			Tooltip = "",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden ej-mod System entry returned by EjModStandardEdition.
		/// </summary>
		static ModuleLicenseNameInfo _ejModStandardEdition = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "ej-mod-standard-edition",
			Description = "eJournal standard edition: no scripts, custom screens, extra tables.",
			Tooltip = "",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden ej-mod System entry. The User-type _ejModSpmCal reuses this Name with a -cal
		/// suffix and has Unrestricted true.
		/// </summary>
		static ModuleLicenseNameInfo _ejModSpm = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "ej-mod-spm",
			Description = "eJournal eMarketing module",
			Tooltip = "",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// The single ej-mod entry with Hidden false. Otherwise its flags match its neighbours.
		/// </summary>
		static ModuleLicenseNameInfo _ejModSms = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "ej-mod-sms",
			Description = "eJournal SMS module",
			Tooltip = "",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Last ej-mod entry, Hidden like the rest apart from _ejModSms.
		/// </summary>
		static ModuleLicenseNameInfo _ejModTicket = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "ej-mod-ticket",
			Description = "Enables request management",
			Tooltip = "",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible System entry that OnlineSearch lists between _erpSync and _dbMirror.
		/// </summary>
		static ModuleLicenseNameInfo _devNet = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "DevNet",
			Description = "DevNet membership",
			Tooltip = "Developer network membership. Enables Test License Tool",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden System entry. Its Name is the one capitalized word Online.
		/// </summary>
		static ModuleLicenseNameInfo _online = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "Online",
			Description = "ZenreTix Online Customer",
			Tooltip = "",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible, restricted System entry returned by Maintenance. It is not in OnlineSearch.
		/// </summary>
		static ModuleLicenseNameInfo _maintenance = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "Maintenance",
			Description = "ZenreTix On-Site Maintenance Contract Customer",
			Tooltip = "",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible, restricted System entry returned by Subscription. It is not in OnlineSearch.
		/// </summary>
		static ModuleLicenseNameInfo _subscription = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "Subscription",
			Description = "ZenreTix On-Site Subscription Customer",
			Tooltip = "",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden System entry. Its Name is lowercase and hyphenated, and its property is
		/// NeedConsent.
		/// </summary>
		static ModuleLicenseNameInfo _needConsent = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "need-consent",
			Description = "This customer needs to accept the consent dialog.",
			Tooltip = "Maintenance Agreement Addendum dialog needs to be shown to admin users.",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible System entry with an all-lowercase Name. It is returned by Solo.
		/// </summary>
		static ModuleLicenseNameInfo _solo = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "solo",
			Description = "ZenreTix Learning Online",
			Tooltip = "",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// System-type superlicense entry. Unlike the six User-type superlicense plans near the
		/// end, it is not listed in OnlineSearch.
		/// </summary>
		static ModuleLicenseNameInfo _superlicenseOnlineStd = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "superlicense-online-std",
			Description = "Sales & Marketing Online Standard",
			Tooltip = "",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible System-type superlicense entry returned by SuperlicenseOnlinePro. It is not in
		/// OnlineSearch.
		/// </summary>
		static ModuleLicenseNameInfo _superlicenseOnlinePro = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "superlicense-online-pro",
			Description = "Sales & Marketing Online Professional",
			Tooltip = "",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible System-type superlicense entry returned by SuperlicenseVismanetPro. It is not in
		/// OnlineSearch.
		/// </summary>
		static ModuleLicenseNameInfo _superlicenseVismanetPro = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "superlicense-vismanet-pro",
			Description = "Visma.NET Sales & Marketing Professional",
			Tooltip = "",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible, restricted System entry returned by OnlineWebservices.
		/// </summary>
		static ModuleLicenseNameInfo _onlineWebservices = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "online-webservices",
			Description = "Online WebServices",
			Tooltip = "Allows external apps to call to the web services API for Online customers. Apps still need authorization.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// System entry that is listed in OnlineSearch, unlike _onlineServices right after it.
		/// </summary>
		static ModuleLicenseNameInfo _expanderServices = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "expander-services",
			Description = "ZenreTix Expander Services",
			Tooltip = "Activates CS Extra Tables, External Users, ERP Sync, Custom Apps",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible System entry that appears only in All.
		/// </summary>
		static ModuleLicenseNameInfo _onlineServices = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "online-services",
			Description = "ZenreTix Online Services",
			Tooltip = "Actives Online Services for on-site customers.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Left out of OnlineSearch, although _freetrial and _testdrive, which have the same flags,
		/// are in that array.
		/// </summary>
		static ModuleLicenseNameInfo _test = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "test",
			Description = "Test Installation",
			Tooltip = "Marks the installation as temporary test instalation that will expire soon.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible System entry listed in OnlineSearch directly before _testdrive.
		/// </summary>
		static ModuleLicenseNameInfo _freetrial = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "freetrial",
			Description = "Free trial",
			Tooltip = "Marks an installation as a Free Trial that will expire soon.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Shares its Tooltip text with _test but has its own Name. Only this one and _freetrial
		/// are in OnlineSearch.
		/// </summary>
		static ModuleLicenseNameInfo _testdrive = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "testdrive",
			Description = "Test Drive",
			Tooltip = "Marks the installation as temporary test instalation that will expire soon.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden System entry returned by FeaturePricing.
		/// </summary>
		static ModuleLicenseNameInfo _featurePricing = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "feature-pricing",
			Description = "Feature Pricing",
			Tooltip = "Indicates that the new pricelist is in use.",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden System entry returned by CustomApps. Its Name is lowercase and hyphenated.
		/// </summary>
		static ModuleLicenseNameInfo _customApps = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "custom-apps",
			Description = "Custom Apps",
			Tooltip = "Enable the Custom Apps application in the App Store. Allows un-certified apps access to the APIs.",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Last entry of the leading System group in All, and listed in OnlineSearch.
		/// </summary>
		static ModuleLicenseNameInfo _dbMirror = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "db-mirror",
			Description = "Database Mirroring",
			Tooltip = "Enables Database Mirroring service to 3rd party. Database changes are copied to remote location for processing",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// First of seven Site-type entries that follow one another in All. All seven are visible
		/// and restricted.
		/// </summary>
		static ModuleLicenseNameInfo _satellite = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.Site,
			Name = "Satellite",
			Description = "Satellite",
			Tooltip = "Turns on satellite dialogs in SOADMIN Replication panel",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible, restricted Site entry returned by Audience.
		/// </summary>
		static ModuleLicenseNameInfo _audience = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.Site,
			Name = "Audience",
			Description = "Audience",
			Tooltip = "Enables Audience web site.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Site entry in OnlineSearch. The User-type _reporterStudioUser is a separate descriptor
		/// that is listed right after it in that array.
		/// </summary>
		static ModuleLicenseNameInfo _reporterStudio = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.Site,
			Name = "Reporter-studio",
			Description = "Reporter Studio",
			Tooltip = "Custom reports through Reporter Studio. Also need RepStudio CAL.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible Site entry. Its Name has a capital only at the start.
		/// </summary>
		static ModuleLicenseNameInfo _sapb1link = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.Site,
			Name = "Sapb1link",
			Description = "SAP B1 Link",
			Tooltip = "Enables SAP B1 Link client.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Site entry in OnlineSearch. The User-type _synchronizerCal, also in that array, is a
		/// separate descriptor.
		/// </summary>
		static ModuleLicenseNameInfo _exchangeSync = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.Site,
			Name = "Exchange-sync",
			Description = "Exchange Synchronizer",
			Tooltip = "Enables InfoBridge Exchange synchronizer",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Site entry that closes the OnlineSearch array.
		/// </summary>
		static ModuleLicenseNameInfo _syncServer = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.Site,
			Name = "Sync-Server",
			Description = "Intellisync Server",
			Tooltip = "Enables Intellisync Server (Notes)",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Last Site entry in All. In OnlineSearch it comes right after the six user plans.
		/// </summary>
		static ModuleLicenseNameInfo _extraStorage = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.Site,
			Name = "Extra-storage",
			Description = "Extra Storage",
			Tooltip = "Information about storage capacity for Online CRM use.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// First User-type entry. It and the seven entries after it up to _pocketCrmCal are all
		/// visible and restricted.
		/// </summary>
		static ModuleLicenseNameInfo _user = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "User",
			Description = "User login",
			Tooltip = "Allows user to log in half-way. You also need a client license.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible, restricted User entry returned by Web.
		/// </summary>
		static ModuleLicenseNameInfo _web = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "Web",
			Description = "Sales and Marketing for Web",
			Tooltip = "Allows user to log in to web client.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible, restricted User entry. The Windows it names in its tooltip is not checked
		/// anywhere in this class.
		/// </summary>
		static ModuleLicenseNameInfo _windows = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "Windows",
			Description = "Sales and Marketing for Windows",
			Tooltip = "Allows user to log in to win client.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible User entry. The three ej client entries that follow it are separate descriptors
		/// with the same flags.
		/// </summary>
		static ModuleLicenseNameInfo _ejClient = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "ej-client",
			Description = "Customer Service",
			Tooltip = "Allows user to log in to eJournal web client.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible, restricted User entry returned by EjReadonlyClient.
		/// </summary>
		static ModuleLicenseNameInfo _ejReadonlyClient = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "ej-readonly-client",
			Description = "Customer Service Read-only",
			Tooltip = "Allows user to use eJournal read-only client.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible, restricted User entry returned by EjSimClient.
		/// </summary>
		static ModuleLicenseNameInfo _ejSimClient = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "ej-sim-client",
			Description = "Customer Service sim",
			Tooltip = "eJournal Simultaneous client user.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible, restricted User entry returned by EjSimReadonlyClient.
		/// </summary>
		static ModuleLicenseNameInfo _ejSimReadonlyClient = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "ej-sim-readonly-client",
			Description = "Customer Service sim read-only",
			Tooltip = "eJournal Simultaneous read-only user",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Visible User entry that is separate from the System-type _pocketCrmServer.
		/// </summary>
		static ModuleLicenseNameInfo _pocketCrmCal = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "Pocket-crm-cal",
			Description = "Pocket CRM",
			Tooltip = "Allows user to log in to pocket client.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// First entry with Unrestricted true. Every Unrestricted entry in this catalog has Type
		/// User.
		/// </summary>
		static ModuleLicenseNameInfo _externUserCal = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "Extern-user-cal",
			Description = "External user",
			Tooltip = "Allows log in to audience client, eJournal portal, NetServer",
			Hidden = false,
			Unrestricted = true,
		};

		/// <summary>
		/// Unrestricted User entry. It is related by name to the hidden System entry _systemUser.
		/// </summary>
		static ModuleLicenseNameInfo _systemUserCal = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "System-user-cal",
			Description = "System user",
			Tooltip = "Allows log in to NetServer",
			Hidden = false,
			Unrestricted = true,
		};

		/// <summary>
		/// Unrestricted User entry. It is related by name to the hidden System entry
		/// _anonymousUser.
		/// </summary>
		static ModuleLicenseNameInfo _anonymousUserCal = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "Anonymous-user-cal",
			Description = "Anonymous user",
			Tooltip = "Allows log in to NetServer, Audience",
			Hidden = false,
			Unrestricted = true,
		};

		/// <summary>
		/// Unrestricted User entry. The requirement named in its tooltip is not enforced by
		/// anything in this class.
		/// </summary>
		static ModuleLicenseNameInfo _publish = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "Publish",
			Description = "Publish to external",
			Tooltip = "Enables Publish checkbox in CRM client. Requires Extern-user",
			Hidden = false,
			Unrestricted = true,
		};

		/// <summary>
		/// Unrestricted User entry with a hyphenated, capitalized Name. It is returned by
		/// VisibleFor.
		/// </summary>
		static ModuleLicenseNameInfo _visibleFor = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "Visible-for",
			Description = "Confidential activities",
			Tooltip = "Enables the visible-for dropdown in the CRM client",
			Hidden = false,
			Unrestricted = true,
		};

		/// <summary>
		/// Unrestricted User entry, whereas _remoteTravel next to it is restricted.
		/// </summary>
		static ModuleLicenseNameInfo _travel = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "Travel",
			Description = "Travel",
			Tooltip = "Enables the travel menu. Requires Windows.",
			Hidden = false,
			Unrestricted = true,
		};

		/// <summary>
		/// Restricted User entry, whereas _travel is Unrestricted.
		/// </summary>
		static ModuleLicenseNameInfo _remoteTravel = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "Remote-travel",
			Description = "Remote Travel",
			Tooltip = "Enables remote travel client for user.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// User entry in OnlineSearch. It is listed there next to _synchronizerCal.
		/// </summary>
		static ModuleLicenseNameInfo _outlookSynchronizer = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "Outlook-Synchronizer",
			Description = "Outlook Synchronizer",
			Tooltip = "Enables Outlook client sync (??)",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Restricted User entry in OnlineSearch. It is separate from the Site entry _exchangeSync.
		/// </summary>
		static ModuleLicenseNameInfo _synchronizerCal = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "Synchronizer-cal",
			Description = "Exchange synch",
			Tooltip = "Allows user to use Exchange-sync site license",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// The only Unrestricted entry that OnlineSearch lists.
		/// </summary>
		static ModuleLicenseNameInfo _reporterStudioUser = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "Reporter-studio-user",
			Description = "Reporter Studio",
			Tooltip = "Allows user to log in to Reporter Studio.",
			Hidden = false,
			Unrestricted = true,
		};

		/// <summary>
		/// First of three Unrestricted admin User entries. They follow one another in All.
		/// </summary>
		static ModuleLicenseNameInfo _adminExternUser = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "Admin-extern-user",
			Description = "External user administrator",
			Tooltip = "Allows user to admin external user in CRM client",
			Hidden = false,
			Unrestricted = true,
		};

		/// <summary>
		/// Unrestricted admin User entry returned by AdminSystemUser.
		/// </summary>
		static ModuleLicenseNameInfo _adminSystemUser = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "Admin-system-user",
			Description = "System user administrator",
			Tooltip = "Allows user to admin system user in SOADMIN user panel.",
			Hidden = false,
			Unrestricted = true,
		};

		/// <summary>
		/// Unrestricted admin User entry returned by AdminAnonymousUser.
		/// </summary>
		static ModuleLicenseNameInfo _adminAnonymousUser = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "Admin-anonymous-user",
			Description = "Anonymous user admin",
			Tooltip = "Allows user to admin anonymous user in SOADMIN user panel.",
			Hidden = false,
			Unrestricted = true,
		};

		/// <summary>
		/// Unrestricted User entry. Its Name extends the hidden System entry _ejModSpm with -cal.
		/// </summary>
		static ModuleLicenseNameInfo _ejModSpmCal = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "ej-mod-spm-cal",
			Description = "eMarketing user",
			Tooltip = "Access to the eMarketing client",
			Hidden = false,
			Unrestricted = true,
		};

		/// <summary>
		/// Last entry of the third group in All. It is restricted, like _quote.
		/// </summary>
		static ModuleLicenseNameInfo _quoteCal = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "quote-cal",
			Description = "Sale Quote Access",
			Tooltip = "Turns on Quote in client",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Type System despite opening the last group in All, which is otherwise all User entries.
		/// The blank-line groups in All are therefore not a strict split by Type.
		/// </summary>
		static ModuleLicenseNameInfo _document = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.System,
			Name = "document",
			Description = "Document Functionality",
			Tooltip = "Enable Documents in client",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// First of five hidden User entries without a -cal suffix. Each of them has a -cal
		/// counterpart below.
		/// </summary>
		static ModuleLicenseNameInfo _sale = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "sale",
			Description = "Sale Functionality",
			Tooltip = "Enable Sales in client",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden User entry. _selectionCal and _selectionCombinedCal below are separate
		/// descriptors.
		/// </summary>
		static ModuleLicenseNameInfo _selection = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "selection",
			Description = "Selection Functionality",
			Tooltip = "Enable Selections in client",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden, restricted User entry returned by Project.
		/// </summary>
		static ModuleLicenseNameInfo _project = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "project",
			Description = "Project Functionality",
			Tooltip = "Enable Projects in client",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden, restricted User entry returned by Report.
		/// </summary>
		static ModuleLicenseNameInfo _report = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "report",
			Description = "Report Functionality",
			Tooltip = "Enable Reports in client",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden User entry. It is the last of the non-cal group before _saleCal.
		/// </summary>
		static ModuleLicenseNameInfo _relation = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "relation",
			Description = "Relation Functionality",
			Tooltip = "Enable Relations in client",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// First of the hidden -cal User entries. Each one carries the same flags as its non-cal
		/// counterpart.
		/// </summary>
		static ModuleLicenseNameInfo _saleCal = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "sale-cal",
			Description = "Sale Editing",
			Tooltip = "Edit Sales in client",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden User entry. It is separate from _selectionCombinedCal, which follows it.
		/// </summary>
		static ModuleLicenseNameInfo _selectionCal = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "selection-cal",
			Description = "Selection Editing",
			Tooltip = "Edit Selections in client",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden User entry with no non-cal counterpart in this class.
		/// </summary>
		static ModuleLicenseNameInfo _selectionCombinedCal = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "selection-combined-cal",
			Description = "Combined Selections",
			Tooltip = "Edit combined selections in client",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden, restricted User entry returned by ProjectCal.
		/// </summary>
		static ModuleLicenseNameInfo _projectCal = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "project-cal",
			Description = "Project Editing",
			Tooltip = "Edit Projects in client",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden, restricted User entry returned by ReportCal.
		/// </summary>
		static ModuleLicenseNameInfo _reportCal = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "report-cal",
			Description = "Report Editing",
			Tooltip = "Edit Reports in client",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden, restricted User entry returned by RelationCal.
		/// </summary>
		static ModuleLicenseNameInfo _relationCal = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "relation-cal",
			Description = "Relation Editing",
			Tooltip = "Edit Relations in client",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// Hidden User entry. It has no counterpart without -cal in this class.
		/// </summary>
		static ModuleLicenseNameInfo _mailMergeCal = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "mail-merge-cal",
			Description = "Mail Merge Editing",
			Tooltip = "Has access to the mail-merge in client, subject to role 'bulk-mail' function right restriction",
			Hidden = true,
			Unrestricted = false,
		};

		/// <summary>
		/// First of six visible User-type superlicense plans, all restricted. OnlineSearch lists
		/// the six first, sorted by Name rather than in this field order.
		/// </summary>
		static ModuleLicenseNameInfo _superlicenseContactManager = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "superlicense-contact-manager",
			Description = "Standard CRM User",
			Tooltip = "User Plan: Can edit Companies, Diary, Projects, Selections, Reports",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// User plan; OnlineSearch places it fifth among the six plans.
		/// </summary>
		static ModuleLicenseNameInfo _superlicenseSalesPro = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "superlicense-sales-pro",
			Description = "Sales User",
			Tooltip = "User Plan: Can edit Companies, Diary, Project, Combi Selections, Sales, Reports",
			Hidden = false,
			Unrestricted = false
		};

		/// <summary>
		/// User plan; OnlineSearch places it fourth among the six plans.
		/// </summary>
		static ModuleLicenseNameInfo _superlicenseMarketingPro = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "superlicense-marketing-pro",
			Description = "Marketing User",
			Tooltip = "User Plan: Can edit Companies, Diary, Project, Combi Selections, Reports, eMarketing",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// User plan; OnlineSearch places it last among the six plans.
		/// </summary>
		static ModuleLicenseNameInfo _superlicenseServicePro = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "superlicense-service-pro",
			Description = "Service User",
			Tooltip = "User Plan: Can edit Companies, Diary, Project, Selections, Reports and use Customer Service",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// User plan; OnlineSearch places it second among the six plans.
		/// </summary>
		static ModuleLicenseNameInfo _superlicenseComplete = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "superlicense-complete",
			Description = "Complete CRM User",
			Tooltip = "User Plan: Can edit Companies, Diary, Project, Selections, Sales, Reports and use Customer Service",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// User plan; OnlineSearch places it first among the six plans.
		/// </summary>
		static ModuleLicenseNameInfo _superlicenseAssistant = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "superlicense-assistant",
			Description = "Assistant User",
			Tooltip = "User Plan: Can edit Companies and Diary. Cannot read rest of the system.",
			Hidden = false,
			Unrestricted = false,
		};

		/// <summary>
		/// Last entry in All and the only superlicense entry with Unrestricted true. Like the other
		/// plan-style entries outside the six plans, it is not in OnlineSearch.
		/// </summary>
		static ModuleLicenseNameInfo _superlicenseNoSelection = new ModuleLicenseNameInfo()
		{
			Type = ModuleLicenseType.User,
			Name = "superlicense-no-selection",
			Description = "(No Selection)",
			Tooltip = "User Plan: License Not in Use.",
			Hidden = false,
			Unrestricted = true,
		};

		/// <summary>
		/// Stays null until the first OnlineSearch get. After that it holds the same 23 descriptor
		/// references for the rest of the process.
		/// </summary>
		static ModuleLicenseNameInfo[] _onlineSearch;

		/// <summary>
		/// List of online license names that are searchable.
		/// </summary>
		public static ModuleLicenseNameInfo[] OnlineSearch
		{
			// Builds a mixed subset of All: 9 User, 4 Site and 10 System entries, in the order
			// written. Hidden and Unrestricted entries are not filtered out; _cloud and
			// _reporterStudioUser are included.
			get {
				// Every get takes the lock, including after caching. The null check and the
				// assignment therefore never interleave, and two first callers cannot end up with
				// different arrays.
				lock (_initLock)
				{
					// Only the first call builds the array. It copies whatever instances the
					// descriptor fields hold at that moment, and field initializers have already
					// run because the type initializes before the lock field is read.
					if (_onlineSearch == null)
						_onlineSearch = new ModuleLicenseNameInfo[] {
				_superlicenseAssistant,
				_superlicenseComplete,
				_superlicenseContactManager,
				_superlicenseMarketingPro,
				_superlicenseSalesPro,
				_superlicenseServicePro,
				_extraStorage,
				_cloud,
				_office365,
				_googleApps,
				_reporterStudio,
				_reporterStudioUser,
				_freetrial,
				_testdrive,
				_erpSync,
				_devNet,
				_dbMirror,
				_expanderServices,
				_superlicenseExpanderForCollaboration,
				_exchangeSync,
				_outlookSynchronizer,
				_synchronizerCal,
				_syncServer
			};

					// Returns the cached array itself. An element written into it by one caller is
					// seen by every later caller.
					return _onlineSearch;
				}
			}
		}

		/// <summary>
		/// System/Server license name 'Server'
		/// </summary>
		public static ModuleLicenseNameInfo Server { get { return _server; } }
		/// <summary>
		/// System/Server license name 'Saint'
		/// </summary>
		public static ModuleLicenseNameInfo Saint { get { return _saint; } }
		/// <summary>
		/// System/Server license name 'Area-mgt'
		/// </summary>
		public static ModuleLicenseNameInfo AreaMgt { get { return _areaMgt; } }
		/// <summary>
		/// System/Server license name 'superlicense-Expander-for-Collaboration'
		/// Enables External and Anonymous access to NetServer
		/// </summary>
		public static ModuleLicenseNameInfo SuperlicenseExpanderForCollaboration { get { return _superlicenseExpanderForCollaboration; } }
		/// <summary>
		/// System/Server license name 'Extern-user'
		/// </summary>
		public static ModuleLicenseNameInfo ExternUser { get { return _externUser; } }
		/// <summary>
		/// System/Server license name 'System-user'
		/// </summary>
		public static ModuleLicenseNameInfo SystemUser { get { return _systemUser; } }
		/// <summary>
		/// System/Server license name 'Anonymous-user'
		/// </summary>
		public static ModuleLicenseNameInfo AnonymousUser { get { return _anonymousUser; } }
		/// <summary>
		/// System/Server license name 'Udef'
		/// </summary>
		public static ModuleLicenseNameInfo Udef { get { return _udef; } }
		/// <summary>
		/// System/Server license name 'Import'
		/// </summary>
		public static ModuleLicenseNameInfo Import { get { return _import; } }
		/// <summary>
		/// System/Server license name 'Quote'
		/// </summary>
		public static ModuleLicenseNameInfo Quote { get { return _quote; } }
		/// <summary>
		/// System/Server license name 'erp-sync'
		/// </summary>
		public static ModuleLicenseNameInfo ErpSync { get { return _erpSync; } }
		/// <summary>
		/// System/Server license name 'AD-Auth'
		/// </summary>
		public static ModuleLicenseNameInfo ADAuth { get { return _aDAuth; } }
		/// <summary>
		/// System/Server license name 'Cloud'
		/// Indicates Office365 or Google Apps integration
		/// </summary>
		public static ModuleLicenseNameInfo Cloud { get { return _cloud; } }
		/// <summary>
		/// System/Server license name 'Office365'
		/// </summary>
		public static ModuleLicenseNameInfo Office365 { get { return _office365; } }
		/// <summary>
		/// System/Server license name 'GoogleApps'
		/// </summary>
		public static ModuleLicenseNameInfo GoogleApps { get { return _googleApps; } }
		/// <summary>
		/// System/Server license name 'User-Management'
		/// </summary>
		public static ModuleLicenseNameInfo UserManagement { get { return _userManagement; } }
		/// <summary>
		/// System/Server license name 'Pocket-crm-server'
		/// </summary>
		public static ModuleLicenseNameInfo PocketCrmServer { get { return _pocketCrmServer; } }
		/// <summary>
		/// System/Server license name 'superlicense-EJ-Designer'
		/// </summary>
		public static ModuleLicenseNameInfo SuperlicenseEJDesigner { get { return _superlicenseEJDesigner; } }
		/// <summary>
		/// System/Server license name 'superlicense-EJ-Integrator'
		/// </summary>
		public static ModuleLicenseNameInfo SuperlicenseEJIntegrator { get { return _superlicenseEJIntegrator; } }
		/// <summary>
		/// System/Server license name 'superlicense-EJ-Customer Centre'
		/// </summary>
		public static ModuleLicenseNameInfo SuperlicenseEJCustomerCentre { get { return _superlicenseEJCustomerCentre; } }
		/// <summary>
		/// System/Server license name 'superlicense-EJ-eMarketing'
		/// </summary>
		public static ModuleLicenseNameInfo SuperlicenseEJEMarketing { get { return _superlicenseEJEMarketing; } }
		/// <summary>
		/// System/Server license name 'superlicense-AIM-SDK'
		/// </summary>
		public static ModuleLicenseNameInfo SuperlicenseAIMSDK { get { return _superlicenseAIMSDK; } }
		/// <summary>
		/// System/Server license name 'superlicense-AIM-Integrator'
		/// </summary>
		public static ModuleLicenseNameInfo SuperlicenseAIMIntegrator { get { return _superlicenseAIMIntegrator; } }
		/// <summary>
		/// System/Server license name 'superlicense-AIM-Customer-Centre'
		/// </summary>
		public static ModuleLicenseNameInfo SuperlicenseAIMCustomerCentre { get { return _superlicenseAIMCustomerCentre; } }
		/// <summary>
		/// System/Server license name 'superlicense-AIM-Customer-Pages'
		/// </summary>
		public static ModuleLicenseNameInfo SuperlicenseAIMCustomerPages { get { return _superlicenseAIMCustomerPages; } }
		/// <summary>
		/// System/Server license name 'superlicense-AIM-Customer-Portal'
		/// </summary>
		public static ModuleLicenseNameInfo SuperlicenseAIMCustomerPortal { get { return _superlicenseAIMCustomerPortal; } }
		/// <summary>
		/// System/Server license name 'superlicense-AIM-FAQ'
		/// </summary>
		public static ModuleLicenseNameInfo SuperlicenseAIMFAQ { get { return _superlicenseAIMFAQ; } }
		/// <summary>
		/// System/Server license name 'ej-mod-admin'
		/// </summary>
		public static ModuleLicenseNameInfo EjModAdmin { get { return _ejModAdmin; } }
		/// <summary>
		/// System/Server license name 'ej-mod-advanced-faq'
		/// </summary>
		public static ModuleLicenseNameInfo EjModAdvancedFaq { get { return _ejModAdvancedFaq; } }
		/// <summary>
		/// System/Server license name 'ej-mod-blogic'
		/// </summary>
		public static ModuleLicenseNameInfo EjModBlogic { get { return _ejModBlogic; } }
		/// <summary>
		/// System/Server license name 'ej-mod-macro'
		/// </summary>
		public static ModuleLicenseNameInfo EjModMacro { get { return _ejModMacro; } }
		/// <summary>
		/// System/Server license name 'ej-mod-customer'
		/// </summary>
		public static ModuleLicenseNameInfo EjModCustomer { get { return _ejModCustomer; } }
		/// <summary>
		/// System/Server license name 'ej-mod-customer-lang'
		/// </summary>
		public static ModuleLicenseNameInfo EjModCustomerLang { get { return _ejModCustomerLang; } }
		/// <summary>
		/// System/Server license name 'ej-mod-document'
		/// </summary>
		public static ModuleLicenseNameInfo EjModDocument { get { return _ejModDocument; } }
		/// <summary>
		/// System/Server license name 'ej-mod-extdb'
		/// </summary>
		public static ModuleLicenseNameInfo EjModExtdb { get { return _ejModExtdb; } }
		/// <summary>
		/// System/Server license name 'ej-mod-help'
		/// </summary>
		public static ModuleLicenseNameInfo EjModHelp { get { return _ejModHelp; } }
		/// <summary>
		/// System/Server license name 'ej-mod-knowledge'
		/// </summary>
		public static ModuleLicenseNameInfo EjModKnowledge { get { return _ejModKnowledge; } }
		/// <summary>
		/// System/Server license name 'ej-mod-rms'
		/// </summary>
		public static ModuleLicenseNameInfo EjModRms { get { return _ejModRms; } }
		/// <summary>
		/// System/Server license name 'ej-mod-soap'
		/// </summary>
		public static ModuleLicenseNameInfo EjModSoap { get { return _ejModSoap; } }
		/// <summary>
		/// System/Server license name 'ej-mod-soap-public'
		/// </summary>
		public static ModuleLicenseNameInfo EjModSoapPublic { get { return _ejModSoapPublic; } }
		/// <summary>
		/// System/Server license name 'ej-mod-stat'
		/// </summary>
		public static ModuleLicenseNameInfo EjModStat { get { return _ejModStat; } }
		/// <summary>
		/// System/Server license name 'ej-mod-standard-edition'
		/// </summary>
		public static ModuleLicenseNameInfo EjModStandardEdition { get { return _ejModStandardEdition; } }
		/// <summary>
		/// System/Server license name 'ej-mod-spm'
		/// </summary>
		public static ModuleLicenseNameInfo EjModSpm { get { return _ejModSpm; } }
		/// <summary>
		/// System/Server license name 'ej-mod-sms'
		/// </summary>
		public static ModuleLicenseNameInfo EjModSms { get { return _ejModSms; } }
		/// <summary>
		/// System/Server license name 'ej-mod-ticket'
		/// </summary>
		public static ModuleLicenseNameInfo EjModTicket { get { return _ejModTicket; } }
		/// <summary>
		/// System/Server license name 'DevNet'
		/// </summary>
		public static ModuleLicenseNameInfo DevNet { get { return _devNet; } }
		/// <summary>
		/// System/Server license name 'Online'
		/// </summary>
		public static ModuleLicenseNameInfo Online { get { return _online; } }
		/// <summary>
		/// System/Server license name 'Maintenance'
		/// </summary>
		public static ModuleLicenseNameInfo Maintenance { get { return _maintenance; } }
		/// <summary>
		/// System/Server license name 'Subscription'
		/// </summary>
		public static ModuleLicenseNameInfo Subscription { get { return _subscription; } }
		/// <summary>
		/// System/Server license name 'need-consent'
		/// </summary>
		public static ModuleLicenseNameInfo NeedConsent { get { return _needConsent; } }
		/// <summary>
		/// System/Server license name 'solo'
		/// </summary>
		public static ModuleLicenseNameInfo Solo { get { return _solo; } }
		/// <summary>
		/// System/Server license name 'superlicense-online-std'
		/// </summary>
		public static ModuleLicenseNameInfo SuperlicenseOnlineStd { get { return _superlicenseOnlineStd; } }
		/// <summary>
		/// System/Server license name 'superlicense-online-pro'
		/// </summary>
		public static ModuleLicenseNameInfo SuperlicenseOnlinePro { get { return _superlicenseOnlinePro; } }
		/// <summary>
		/// System/Server license name 'superlicense-vismanet-pro'
		/// </summary>
		public static ModuleLicenseNameInfo SuperlicenseVismanetPro { get { return _superlicenseVismanetPro; } }
		/// <summary>
		/// System/Server license name 'online-webservices'
		/// </summary>
		public static ModuleLicenseNameInfo OnlineWebservices { get { return _onlineWebservices; } }
		/// <summary>
		/// System/Server license name 'expander-services'
		/// </summary>
		public static ModuleLicenseNameInfo ExpanderServices { get { return _expanderServices; } }
		/// <summary>
		/// System/Server license name 'online-services'
		/// </summary>
		public static ModuleLicenseNameInfo OnlineServices { get { return _onlineServices; } }
		/// <summary>
		/// System/Server license name 'test'
		/// </summary>
		public static ModuleLicenseNameInfo Test { get { return _test; } }
		/// <summary>
		/// System/Server license name 'freetrial'
		/// </summary>
		public static ModuleLicenseNameInfo Freetrial { get { return _freetrial; } }
		/// <summary>
		/// System/Server license name 'testdrive'
		/// </summary>
		public static ModuleLicenseNameInfo Testdrive { get { return _testdrive; } }
		/// <summary>
		/// System/Server license name 'feature-pricing'
		/// </summary>
		public static ModuleLicenseNameInfo FeaturePricing { get { return _featurePricing; } }
		/// <summary>
		/// System/Server license name 'custom-apps'
		/// </summary>
		public static ModuleLicenseNameInfo CustomApps { get { return _customApps; } }
		/// <summary>
		/// System/Server license name 'db-mirror'
		/// </summary>
		public static ModuleLicenseNameInfo DbMirror { get { return _dbMirror; } }
		/// <summary>
		/// System/Server license name 'Satellite'
		/// </summary>
		public static ModuleLicenseNameInfo Satellite { get { return _satellite; } }
		/// <summary>
		/// System/Server license name 'Audience'
		/// </summary>
		public static ModuleLicenseNameInfo Audience { get { return _audience; } }
		/// <summary>
		/// System/Server license name 'Reporter-studio'
		/// </summary>
		public static ModuleLicenseNameInfo ReporterStudio { get { return _reporterStudio; } }
		/// <summary>
		/// System/Server license name 'Sapb1link'
		/// </summary>
		public static ModuleLicenseNameInfo Sapb1link { get { return _sapb1link; } }
		/// <summary>
		/// System/Server license name 'Exchange-sync'
		/// </summary>
		public static ModuleLicenseNameInfo ExchangeSync { get { return _exchangeSync; } }
		/// <summary>
		/// System/Server license name 'Sync-Server'
		/// </summary>
		public static ModuleLicenseNameInfo SyncServer { get { return _syncServer; } }
		/// <summary>
		/// System/Server license name 'Extra-storage'
		/// </summary>
		public static ModuleLicenseNameInfo ExtraStorage { get { return _extraStorage; } }
		/// <summary>
		/// System/Server license name 'User'
		/// </summary>
		public static ModuleLicenseNameInfo User { get { return _user; } }
		/// <summary>
		/// System/Server license name 'Web'
		/// </summary>
		public static ModuleLicenseNameInfo Web { get { return _web; } }
		/// <summary>
		/// System/Server license name 'Windows'
		/// </summary>
		public static ModuleLicenseNameInfo Windows { get { return _windows; } }
		/// <summary>
		/// System/Server license name 'ej-client'
		/// </summary>
		public static ModuleLicenseNameInfo EjClient { get { return _ejClient; } }
		/// <summary>
		/// System/Server license name 'ej-readonly-client'
		/// </summary>
		public static ModuleLicenseNameInfo EjReadonlyClient { get { return _ejReadonlyClient; } }
		/// <summary>
		/// System/Server license name 'ej-sim-client'
		/// </summary>
		public static ModuleLicenseNameInfo EjSimClient { get { return _ejSimClient; } }
		/// <summary>
		/// System/Server license name 'ej-sim-readonly-client'
		/// </summary>
		public static ModuleLicenseNameInfo EjSimReadonlyClient { get { return _ejSimReadonlyClient; } }
		/// <summary>
		/// System/Server license name 'Pocket-crm-cal'
		/// </summary>
		public static ModuleLicenseNameInfo PocketCrmCal { get { return _pocketCrmCal; } }
		/// <summary>
		/// System/Server license name 'Extern-user-cal'
		/// </summary>
		public static ModuleLicenseNameInfo ExternUserCal { get { return _externUserCal; } }
		/// <summary>
		/// System/Server license name 'System-user-cal'
		/// </summary>
		public static ModuleLicenseNameInfo SystemUserCal { get { return _systemUserCal; } }
		/// <summary>
		/// System/Server license name 'Anonymous-user-cal'
		/// </summary>
		public static ModuleLicenseNameInfo AnonymousUserCal { get { return _anonymousUserCal; } }
		/// <summary>
		/// System/Server license name 'Publish'
		/// </summary>
		public static ModuleLicenseNameInfo Publish { get { return _publish; } }
		/// <summary>
		/// System/Server license name 'Visible-for'
		/// </summary>
		public static ModuleLicenseNameInfo VisibleFor { get { return _visibleFor; } }
		/// <summary>
		/// System/Server license name 'Travel'
		/// </summary>
		public static ModuleLicenseNameInfo Travel { get { return _travel; } }
		/// <summary>
		/// System/Server license name 'Remote-travel'
		/// </summary>
		public static ModuleLicenseNameInfo RemoteTravel { get { return _remoteTravel; } }
		/// <summary>
		/// System/Server license name 'Outlook-Synchronizer'
		/// </summary>
		public static ModuleLicenseNameInfo OutlookSynchronizer { get { return _outlookSynchronizer; } }
		/// <summary>
		/// System/Server license name 'Synchronizer-cal'
		/// </summary>
		public static ModuleLicenseNameInfo SynchronizerCal { get { return _synchronizerCal; } }
		/// <summary>
		/// System/Server license name 'Reporter-studio-user'
		/// </summary>
		public static ModuleLicenseNameInfo ReporterStudioUser { get { return _reporterStudioUser; } }
		/// <summary>
		/// System/Server license name 'Admin-extern-user'
		/// </summary>
		public static ModuleLicenseNameInfo AdminExternUser { get { return _adminExternUser; } }
		/// <summary>
		/// System/Server license name 'Admin-system-user'
		/// </summary>
		public static ModuleLicenseNameInfo AdminSystemUser { get { return _adminSystemUser; } }
		/// <summary>
		/// System/Server license name 'Admin-anonymous-user'
		/// </summary>
		public static ModuleLicenseNameInfo AdminAnonymousUser { get { return _adminAnonymousUser; } }
		/// <summary>
		/// System/Server license name 'ej-mod-spm-cal'
		/// </summary>
		public static ModuleLicenseNameInfo EjModSpmCal { get { return _ejModSpmCal; } }
		/// <summary>
		/// System/Server license name 'quote-cal'
		/// </summary>
		public static ModuleLicenseNameInfo QuoteCal { get { return _quoteCal; } }
		/// <summary>
		/// System/Server license name 'document'
		/// </summary>
		public static ModuleLicenseNameInfo Document { get { return _document; } }
		/// <summary>
		/// System/Server license name 'sale'
		/// </summary>
		public static ModuleLicenseNameInfo Sale { get { return _sale; } }
		/// <summary>
		/// System/Server license name 'selection'
		/// </summary>
		public static ModuleLicenseNameInfo Selection { get { return _selection; } }
		/// <summary>
		/// System/Server license name 'project'
		/// </summary>
		public static ModuleLicenseNameInfo Project { get { return _project; } }
		/// <summary>
		/// System/Server license name 'report'
		/// </summary>
		public static ModuleLicenseNameInfo Report { get { return _report; } }
		/// <summary>
		/// System/Server license name 'relation'
		/// </summary>
		public static ModuleLicenseNameInfo Relation { get { return _relation; } }
		/// <summary>
		/// System/Server license name 'sale-cal'
		/// </summary>
		public static ModuleLicenseNameInfo SaleCal { get { return _saleCal; } }
		/// <summary>
		/// System/Server license name 'selection-cal'
		/// </summary>
		public static ModuleLicenseNameInfo SelectionCal { get { return _selectionCal; } }
		/// <summary>
		/// System/Server license name 'selection-combined-cal'
		/// </summary>
		public static ModuleLicenseNameInfo SelectionCombinedCal { get { return _selectionCombinedCal; } }
		/// <summary>
		/// System/Server license name 'project-cal'
		/// </summary>
		public static ModuleLicenseNameInfo ProjectCal { get { return _projectCal; } }
		/// <summary>
		/// System/Server license name 'report-cal'
		/// </summary>
		public static ModuleLicenseNameInfo ReportCal { get { return _reportCal; } }
		/// <summary>
		/// System/Server license name 'relation-cal'
		/// </summary>
		public static ModuleLicenseNameInfo RelationCal { get { return _relationCal; } }
		/// <summary>
		/// System/Server license name 'mail-merge-cal'
		/// </summary>
		public static ModuleLicenseNameInfo MailMergeCal { get { return _mailMergeCal; } }
		/// <summary>
		/// System/Server license name 'superlicense-contact-manager'
		/// </summary>
		public static ModuleLicenseNameInfo SuperlicenseContactManager { get { return _superlicenseContactManager; } }
		/// <summary>
		/// System/Server license name 'superlicense-sales-pro'
		/// </summary>
		public static ModuleLicenseNameInfo SuperlicenseSalesPro { get { return _superlicenseSalesPro; } }
		/// <summary>
		/// System/Server license name 'superlicense-marketing-pro'
		/// </summary>
		public static ModuleLicenseNameInfo SuperlicenseMarketingPro { get { return _superlicenseMarketingPro; } }
		/// <summary>
		/// System/Server license name 'superlicense-service-pro'
		/// </summary>
		public static ModuleLicenseNameInfo SuperlicenseServicePro { get { return _superlicenseServicePro; } }
		/// <summary>
		/// System/Server license name 'superlicense-complete'
		/// </summary>
		public static ModuleLicenseNameInfo SuperlicenseComplete { get { return _superlicenseComplete; } }
		/// <summary>
		/// System/Server license name 'superlicense-assistant'
		/// </summary>
		public static ModuleLicenseNameInfo SuperlicenseAssistant { get { return _superlicenseAssistant; } }
		/// <summary>
		/// System/Server license name 'superlicense-no-selection'
		/// </summary>
		public static ModuleLicenseNameInfo SuperlicenseNoSelection { get { return _superlicenseNoSelection; } }

		/// <summary>
		/// Stays null until the first All get. It then caches one 113-element array for all later
		/// calls.
		/// </summary>
		private static ModuleLicenseNameInfo[] _all;

		/// <summary>
		/// All module license names.
		/// </summary>
		public static ModuleLicenseNameInfo[] All
		{
			// Builds one array with each descriptor field exactly once. The order is 63 System,
			// then 7 Site, then 23 User, then _document followed by 19 User entries, with blank
			// lines marking those groups.
			get {
				// Uses the same lock as OnlineSearch, so the first build of either array blocks
				// the other until it is done.
				lock (_initLock)
				{
					// The array is built on the first call only. A descriptor added as a field
					// appears here only if it is also listed below.
					if (_all == null)
						_all = new ModuleLicenseNameInfo[] {
			_server,
			_saint,
			_areaMgt,
			_superlicenseExpanderForCollaboration,
			_externUser,
			_systemUser,
			_anonymousUser,
			_udef,
			_import,
			_quote,
			_erpSync,
			_aDAuth,
			_cloud,
			_office365,
			_googleApps,
			_userManagement,
			_pocketCrmServer,
			_superlicenseEJDesigner,
			_superlicenseEJIntegrator,
			_superlicenseEJCustomerCentre,
			_superlicenseEJEMarketing,
			_superlicenseAIMSDK,
			_superlicenseAIMIntegrator,
			_superlicenseAIMCustomerCentre,
			_superlicenseAIMCustomerPages,
			_superlicenseAIMCustomerPortal,
			_superlicenseAIMFAQ,
			_ejModAdmin,
			_ejModAdvancedFaq,
			_ejModBlogic,
			_ejModMacro,
			_ejModCustomer,
			_ejModCustomerLang,
			_ejModDocument,
			_ejModExtdb,
			_ejModHelp,
			_ejModKnowledge,
			_ejModRms,
			_ejModSoap,
			_ejModSoapPublic,
			_ejModStat,
			_ejModStandardEdition,
			_ejModSpm,
			_ejModSms,
			_ejModTicket,
			_devNet,
			_online,
			_maintenance,
			_subscription,
			_needConsent,
			_solo,
			_superlicenseOnlineStd,
			_superlicenseOnlinePro,
			_superlicenseVismanetPro,
			_onlineWebservices,
			_expanderServices,
			_onlineServices,
			_test,
			_freetrial,
			_testdrive,
			_featurePricing,
			_customApps,
			_dbMirror,

			_satellite,
			_audience,
			_reporterStudio,
			_sapb1link,
			_exchangeSync,
			_syncServer,
			_extraStorage,

			_user,
			_web,
			_windows,
			_ejClient,
			_ejReadonlyClient,
			_ejSimClient,
			_ejSimReadonlyClient,
			_pocketCrmCal,
			_externUserCal,
			_systemUserCal,
			_anonymousUserCal,
			_publish,
			_visibleFor,
			_travel,
			_remoteTravel,
			_outlookSynchronizer,
			_synchronizerCal,
			_reporterStudioUser,
			_adminExternUser,
			_adminSystemUser,
			_adminAnonymousUser,
			_ejModSpmCal,
			_quoteCal,

			_document,
			_sale,
			_selection,
			_project,
			_report,
			_relation,
			_saleCal,
			_selectionCal,
			_selectionCombinedCal,
			_projectCal,
			_reportCal,
			_relationCal,
			_mailMergeCal,
			_superlicenseContactManager,
			_superlicenseSalesPro,
			_superlicenseMarketingPro,
			_superlicenseServicePro,
			_superlicenseComplete,
			_superlicenseAssistant,
			_superlicenseNoSelection
		};
					// Hands back the shared cached array. Its elements are the same instances that
					// the single properties return.
					return _all;
				}
			}
		}
	}
}
