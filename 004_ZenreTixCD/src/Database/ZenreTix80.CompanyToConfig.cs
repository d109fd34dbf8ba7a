#pragma warning disable 0162,1591
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
	public partial class ZenreTix80 : DictionaryStep
	{		
		/// <summary>
		/// Defines the single-row table that holds version, ownership and license data for the
		/// database.
		/// </summary>
		void CreateTableCompany()
		{
			// The code-generation flags are OR-ed so that insert, delete and find-by-key are all
			// set together. The replication mask takes ReplicationFlags.Full and clears the Insert
			// and Delete bits, so every other bit of Full stays set. The owner, database-owner and
			// serial columns are case-insensitively hashed with a length of 219. The
			// encryptedCheck column instead uses HashFlags.UsedForOverflow, and extraInfo is the
			// only column here that is not marked with the required flag.
			CreateTable("company", "Information on license and owner of this ZenreTix database. This table should only have 1 row. This table contains encrypted license information. Changing it will disable login for all users and require you to restore the database from backup.")
				.Legacy.SetTableNames("Comp", "Company")
				.TableProperties
					.CodeGeneration(MDOFlags.None, HDBFlags.NoInsert | HDBFlags.NoDelete | HDBFlags.NoFindByKey, UdefFlags.None, SentryFlags.None)
					.TableProperties.Replication(ReplicationFlags.Full & ~(ReplicationFlags.Insert | ReplicationFlags.Delete))
				.AddInt("version", "Database version, must match dictionary (conceptualdatabase)", true).Legacy.SetFieldNames("ver", "Version")
				.AddUShort("revision", "Database revision, must match dictionary", true).Legacy.SetFieldNames("rev", "Revision")
				.AddString("ownerContactName", "Name of contact who owns the license - exact match required", 219, true).SetHash(HashFlags.CaseInsensitive)
				.AddString("ownerDepartmentName", "Department of contact who owns the license - exact match required", 219, true).SetHash(HashFlags.CaseInsensitive)
				.AddId("ownerContactId", "ID of contact who owns the license", true).SetHash(HashFlags.CaseInsensitive)
				.AddString("dbContactName", "Name of contact who owns this database (<> license owner for satellite etc)", 219, true).SetHash(HashFlags.CaseInsensitive)
				.AddString("dbDepartmentName", "Department of contact who owns this database", 219, true).SetHash(HashFlags.CaseInsensitive)
				.AddId("dbContactId", "ID of contact who owns this database", true).SetHash(HashFlags.CaseInsensitive)				
				.AddString("serialNo", "Serial number of license; this is THE master item... which will be checked against ZenreTix AS license database by SoAdmin!", 219, true).SetHash(HashFlags.CaseInsensitive)
				.AddString("extraInfo", "Spare field", 254)
				.AddString("encryptedCheck", "Encrypted hash checksum", 254, true).SetHash(HashFlags.UsedForOverflow)
				.AddRegisteredUpdated()
				;
		}

		/// <summary>
		/// Defines the table that links web domains to a company entry.
		/// </summary>
		void CreateTableCompanyDomain()
		{
			// The primary key gets its legacy field names and CSLang set in one chain. company_id
			// is a foreign key into the contact table with -1 passed in the default position.
			// domain_name defaults to an empty string, and rank also defaults to -1, so a new row
			// has a rank of -1 unless one is set.
			CreateTable("company_domain", "This table contains web-domains associated with a certain cust_company entry.", false, false)
				.Legacy.SetTableNames("company_domain", "CompanyDomain")
				.TableProperties
					.CsDirectAccess()
				.Legacy.PrimaryKey("id", "The primary key (auto-incremented)").Legacy.SetFieldNames("id", "CompanyDomainId").Legacy.CSLang(true).Legacy.SetFieldNames("id", "CompanyDomainId")
				.AddForeignKey("company_id", "The cust_company entry this domain is associated with.", "contact", true, -1, null, null, true).Legacy.SetFieldNames("company_id", "CompanyId")
				.AddString("domain_name", "The domain. E.g. &apos;www.helpdesk.example&apos;, &apos;company.com&apos;, &apos;http://some.domain.net&apos;", 255, true, "").Legacy.SetFieldNames("domain_name", "DomainName")
				.AddInt("rank", "The rank", true, -1);
		}

		/// <summary>
		/// Defines the competitor list table as an MDO list with registered and updated stamp
		/// columns.
		/// </summary>
		void CreateTableComptr()
		{
			// The replication mask is Full with only the Delete bit cleared, unlike company, which
			// also clears Insert. MDOFlags.ListHdrOnly and CloseCurListable are OR-ed together,
			// and the HDB flags set no-insert, no-list and no-find-by-key.
			CreateTable("Comptr", "Comptr list table. List of all possible competitors (sale).", false, false)
				.TableProperties.CodeGeneration(MDOFlags.ListHdrOnly | MDOFlags.CloseCurListable, HDBFlags.NoInsert | HDBFlags.NoList | HDBFlags.NoFindByKey, UdefFlags.None, SentryFlags.None)
					.TableProperties.Replication(ReplicationFlags.Full & ~ReplicationFlags.Delete)
				.Legacy.PrimaryKey("Comptr_id", "Primary key").Legacy.SetFieldNames("id", "ComptrId")
				.AddMDO()
				.AddRegisteredUpdated()
			;
		}

		/// <summary>
		/// Defines the link rows between a Comptr item and a user group, which the table
		/// description ties to MDO item hiding.
		/// </summary>
		void CreateTableComptrGroupLink()
		{
			// This uses the same code-generation and replication settings as ComptrHeadingLink,
			// except that this table's MDO flag is List rather than ListHdrOnly. Both foreign keys
			// are marked required, so a link row needs both a Comptr row and a UserGroup row.
			CreateTable("ComptrGroupLink", "User group link table for Comptr, for MDO item hiding")
				.Legacy.SetTableNames("ComptrGL", "ComptrGroupLink")
				.TableProperties.CodeGeneration(MDOFlags.List | MDOFlags.CloseCurListable, HDBFlags.NoInsert | HDBFlags.NoList | HDBFlags.NoFindByKey, UdefFlags.None, SentryFlags.None)
					.TableProperties.Replication(ReplicationFlags.Full & ~ReplicationFlags.Delete)
				.Legacy.PrimaryKey("comptrgrouplink_id", "Primary key").Legacy.SetFieldNames("id", "ComptrgrouplinkId").Legacy.SetFieldNames("id", "ComptrgrouplinkId")
				.AddForeignKey("comptr_id", "Link to Comptr list table", "Comptr", true, null, null, null, true).Legacy.SetFieldNames("comptr_id", "ComptrId")
				.AddForeignKey("group_id", "Link to Group table", "UserGroup", true, null, null, null, true).Legacy.SetFieldNames("group_id", "GroupId")
				.AddRegisteredUpdated()
			;
		}

		/// <summary>
		/// Defines the link rows between a Comptr item and a heading, which the table description
		/// ties to MDO headers.
		/// </summary>
		void CreateTableComptrHeadingLink()
		{
			// This is built in the same shape as ComptrGroupLink, with the second foreign key
			// pointing at the Heading table instead of UserGroup.
			CreateTable("ComptrHeadingLink", "Heading link table for Comptr, for MDO headers")
				.Legacy.SetTableNames("ComptrHL", "ComptrHeadingLink")
				.TableProperties.CodeGeneration(MDOFlags.List | MDOFlags.CloseCurListable, HDBFlags.NoInsert | HDBFlags.NoList | HDBFlags.NoFindByKey, UdefFlags.None, SentryFlags.None)
					.TableProperties.Replication(ReplicationFlags.Full & ~ReplicationFlags.Delete)
				.Legacy.PrimaryKey("comptrheadinglink_id", "Primary key").Legacy.SetFieldNames("id", "ComptrheadinglinkId").Legacy.SetFieldNames("id", "ComptrheadinglinkId")
				.AddForeignKey("comptr_id", "Link to Comptr list table", "Comptr", true, null, null, null, true).Legacy.SetFieldNames("comptr_id", "ComptrId")
				.AddForeignKey("heading_id", "Link to Heading table", "Heading", true, null, null, null, true).Legacy.SetFieldNames("heading_id", "HeadingId")
				.AddRegisteredUpdated()
			;
		}

		/// <summary>
		/// Defines the system-wide configuration table with paths, mail settings, timeouts and
		/// spam-control parameters.
		/// </summary>
		void CreateTableConfig()
		{
			// smtp_port defaults to 25, the standard SMTP port. autologout has no default, and a
			// zero in it means no autologout; simautologout defaults to 60 minutes. According to
			// their descriptions, the three mb_ columns work together as a budget per email
			// address. The value starts at 1210, each sent email subtracts 600, and the value
			// regains 1 every second. Mail is blocked once the value falls below 10. For example,
			// two quick emails take the value from 1210 to 10, which is not yet blocked. A third
			// email takes it to -590, so further mail is blocked until 600 seconds bring the value
			// back to 10. temp_license is the only column here besides the key that sets CSLang.
			CreateTable("config", "This table contains certain system-wide configuration values.", false, false)
				.Legacy.SetTableNames("config", "Config")
				.TableProperties.CsDirectAccess()
				.Legacy.PrimaryKey("id", "The primary key (auto-incremented)").Legacy.SetFieldNames("id", "ConfigId")
				.AddString("text_path", "The path to the text-folder containing the emailBackup, trashbin, etc. subfolders.", 255).Legacy.SetFieldNames("text_path", "TextPath")
				.AddString("attachment_path", "The path to the folder containing the attachments.", 255).Legacy.SetFieldNames("attachment_path", "AttachmentPath")
				.AddString("template_path", "The path to the templates used for the customer front-end.", 255).Legacy.SetFieldNames("template_path", "TemplatePath")
				.AddString("admin_mail", "The email address to the administrator of the system. E.g. solrero-admin@company.com.", 255).Legacy.SetFieldNames("admin_mail", "AdminMail")
				.AddString("default_mail", "The default from address in emails being sent from the system. E.g. support@company.com.", 255).Legacy.SetFieldNames("default_mail", "DefaultMail")
				.AddString("panic_mail", "The email address to where error messages are sent. Normally error@vendor.example.", 255).Legacy.SetFieldNames("panic_mail", "PanicMail")
				.AddString("smtp_host", "The hostname or IP-address of the SMTP server used for sending email.", 255).Legacy.SetFieldNames("smtp_host", "SmtpHost")
				.AddInt("smtp_port", "The port of the SMTP server used for sending email.", true, 25).Legacy.SetFieldNames("smtp_port", "SmtpPort")
				.AddString("cgi_bin", "The cgi-bin alias used to access the executables through HTTP. E.g. &apos;/bin&apos;", 255).Legacy.SetFieldNames("cgi_bin", "CgiBin")
				.AddString("cgi_url", "The base URL to the system. E.g. &apos;http://solrero.company.com&apos;.", 255).Legacy.SetFieldNames("cgi_url", "CgiUrl")	
				.AddString("gfx_url", "The base URL to the graphics files.", 255).Legacy.SetFieldNames("gfx_url", "GfxUrl")			
				.AddString("warning", "The path + leading filename for the warning logfiles.", 255)
				.AddString("tag", "The tag used as ticket id identificator in the subject of emails.", 32)
				.AddString("mailheader", "The default header used (i.e. line 1) in outbound email.", 255)
				.AddInt("autologout", "The number of minutes if idle time before a user is logged ut. A zero value means no autologout.")
				.AddInt("simautologout", "The number of minutes if idle time before a simultaneus user is logged ut. A zero value means no autologout.", null, 60)
				.AddInt("flags", "A bitmask of flags controlling various options.")
				.AddInt("debug_flags", "A default bitmask of flags controlling debug logging.", null, 0).Legacy.SetFieldNames("debug_flags", "DebugFlags")
				.AddString("language", "The systemlanguage. &apos;no&apos; or &apos;en&apos;.", 5)
				.AddInt("mb_max_value", "This is the upper (initial) value for the spam-control algorithm, which makes sure that a single email address does not recieve too many emails.", null, 1210).Legacy.SetFieldNames("mb_max_value", "MbMaxValue")
				.AddInt("mb_threshold", "This is the treshold value for the spam-contol algorithm. When the value for a given email address is below this value, emails will be blocked.", null, 10).Legacy.SetFieldNames("mb_threshold", "MbThreshold")
				.AddInt("mb_modifier", "This is the &apos;cost&apos; of sending an email, which is subtracted from the mb-value for the given email address. The mb-value is increased with 1 every second.", null, 600).Legacy.SetFieldNames("mb_modifier", "MbModifier")
				.AddString("version", "The version of the installed software.", 32)
				.AddDateTime("installed_at", "The timestamp of when the system was installed, or last upgraded.").Legacy.SetFieldNames("installed_at", "InstalledAt")
				.AddString("installed_by", "Whoever installed the software.", 255).Legacy.SetFieldNames("installed_by", "InstalledBy")
				.AddString("unique_id", "An ID that should be unique for all solreRo installations.", 32).Legacy.SetFieldNames("unique_id", "UniqueId")
				.AddString("cgi_url_internal", "The internal base URL to the system. E.g. &apos;http://solrero.company.com&apos;.", 255).Legacy.SetFieldNames("cgi_url_internal", "CgiUrlInternal")
				.AddString("temp_license", "Temporary license key created for this session.", 255).Legacy.CSLang(true).Legacy.SetFieldNames("temp_license", "TempLicense")
			;
		}			
	}
}
#pragma warning restore 1591
