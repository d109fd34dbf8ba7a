/*
 * Defines the database schema for three quote tables by chaining fluent builder calls on a
 * DictionaryStep subclass. Each method starts from CreateTable, sets replication and legacy
 * primary-key naming, adds columns, and ends with AddRegisteredUpdated. QuoteAlternative hangs off
 * QuoteVersion through a foreign key. QuoteConnection can point to an ErpConnection.
 * QuoteConnectionAccess links a QuoteConnection to an associate or a user group, and is what
 * decides access when a connection's AllAccess flag is off.
 */
using System;
using System.Linq;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database 
{
/////////////////////////////////////////////////////////////////////////////////

public partial class ZenreTix80 : DictionaryStep
	{
	/////////////////////////////////////////////////////////////////////////////
	// QuoteAlternative

	void CreateTableQuoteAlternative()
		{
		// Builds QuoteAlternative as one fluent chain that only the final lone semicolon closes,
		// so a column added anywhere in it must stay inside the chain. Of the three tables, only
		// this one turns on CodeGeneration, and its replication uses Object and Integration where
		// the other two use Distribute. Legacy.PrimaryKey names the stored key column, and
		// SetFieldNames maps it to "id" and "QuoteAlternativeId". The ERP and user discount pairs,
		// together with UserValueOverride, record which value the user entered so a connector can
		// recompute the rest. Percent columns hold whole numbers, so a 12% discount is stored as
		// 12 and not as 0.12. The five extraField strings, each up to 1023 characters, only carry
		// connector data into document merges.
		CreateTable("QuoteAlternative", "Quote Version is made up of one or more Alternatives. One of 1..n possible alternatives in a Quote Version. The reason we have alternatives is that a quote can say to a customer, “we can solve you problem in two (or more) different ways, with different technology and sideeffects (and price)”. An Alternative may have discounts on the total amount. The Alternative tracks whether the user on the order level entered the Discount , Earning amount or the TotalPrice fields so that the discount and earning and total can be re-calculated correctly when Quote Lines are added or changed.", false, false)
			.TableProperties.CodeGeneration().TableProperties.Replication(ReplicationFlags.Enabled | ReplicationFlags.Object | ReplicationFlags.Integration)
			.Legacy.PrimaryKey("quotealternative_id", "Primary key").Legacy.SetFieldNames("id", "QuoteAlternativeId").Legacy.CSLang(true, "lang_element_none", "")
			.AddString("ERPQuoteAlternativeKey", "Key that identifies this alternative in the ERP system, if it exists there.", 254, null, null, null, null, true, null)
			.AddForeignKey("QuoteVersionId", "The version that owns this alternative (the chain is Sale 1->1 Quote 1->+ QuoteVersion 1->+ QuoteAlternative.", "QuoteVersion", true, null, null, null, true, null)
			.AddString("Name", "Name of Alternative. Shown in tab in user interface, intentionally kept short", 59)
			.AddString("Description", "The tool-tip to use in the user interface (on the tab, for instance).", 2047)
			.AddEnum<QuoteStatus>("Status", "If there was a problem with for instance calculation, this field is set to warning or error.")
			.AddString("Reason", "If there was a problem, this field contains a localized explanation of the problem and possible steps to fix it that the user can be shown.", 2047)
			.AddDouble("ERPDiscountPercent", "The discount the system calculates based on customer /amount / whatever. Can be overridden by the sales rep in the field ‘DiscountPercent’ or ‘DiscountAmount’. Both the two ‘ERPDiscountPercent’ and ‘ERPDiscountAmount’ shall be filled out. If UserValueOverride is 'None', then the ERPDiscountAmount shall be copied into DiscountAmount and ERPDiscountPercent into DiscountPercent. The Percentage is given in integer form, i.e. ‘12%’ is represented as ‘12’.")
			.AddDouble("ERPDiscountAmount", "The discount the system calculates based on customer /amount / whatever. Can be overridden by the user in the field ‘DiscountPercent’ or ‘DiscountAmount’. Both the two ‘ERPDiscountPercent’ and ‘ERPDiscountAmount’ shall be filled out. If UserValueOverride is 'None', then the ERPDiscountAmount shall be copied into DiscountAmount and ERPDiscountPercent into DiscountPercent.")
			.AddDouble("DiscountPercent", "The discount the sales rep specifies, in percent. Both the two ‘DiscountPercent’ and ‘DiscountAmount’ shall be filled out, but the UserValueOverride field must be set to the field the user actually changed. If this field is filled out by the user, it overrides the discount suggested by the connector. If the user has not filled any values, the system will copy the ERP discount percent value into this field. The Percentage is given in integer form, i.e. ‘12%’ is represented as ‘12’.")
			.AddDouble("DiscountAmount", "The discount the sales rep specifies, in whatever currency the sale is in. Both the two ‘DiscountPercent’ and ‘DiscountAmount’ shall be filled out, but the UserValueOverride field must be set to the field the user actually changed. If this field is filled out by the user, it overrides the discount suggested by the connector. If the user has not filled any values, the system will copy the ERP discount amount value into this field.")
			.AddEnum<ValueOverride>("UserValueOverride", "Has the pre-calculated (from ERP) price information been overridden, and how. If the user has filled out the discountpercentage field, then the UserValueOverride field is set to OverridePercent. (The DiscountAmount, EarningPercent, EarningAmount and TotalPrice fields are calculated based on the discountPercent.)")
			.AddString("VATInfo", "Extra info about VAT that the connector might insert. This field has no business logic in the CRM code, but is available as a merge field in the quote documents.", 254)
			.AddDouble("VAT", "Tax/VAT - THIS IS AN AMOUNT, available as a merge field in the quote document. The ZenreTix quote connector will calculate this field based on the vat PERCENTAGES on the individual lines; other connectors may implement other algorithms at will.")
			.AddDouble("EarningPercent", "The earning on this alternative, in percent of total. The Percentage is given in integer form, i.e. ‘12%’ is represented as ‘12’.")
			.AddDouble("EarningAmount", "Earning on this alternative, as an absolute amount")
			.AddDouble("TotalPrice", "Sum of the QuoteLines.TotalPrice - AlternativeDiscount or QuoteLines.TotalCost + Earning based on what, if anything, the user has entered last. Shall be calculated by the connector.")

			// added by the quote connectors to fit the needs of the quote documents
			.AddString("extraField1", "Optional information added by Quote Connector; usable in the quote document merge process", 1023)
			.AddString("extraField2", "Optional information added by Quote Connector; usable in the quote document merge process", 1023)
			.AddString("extraField3", "Optional information added by Quote Connector; usable in the quote document merge process", 1023)
			.AddString("extraField4", "Optional information added by Quote Connector; usable in the quote document merge process", 1023)
			.AddString("extraField5", "Optional information added by Quote Connector; usable in the quote document merge process", 1023)

			.AddRegisteredUpdated()
			;
		}

	/////////////////////////////////////////////////////////////////////////////
	// QuoteConnection
	
	void CreateTableQuoteConnection()
		{
		// Builds QuoteConnection, where named arguments set MaxLength and notNull. Only ERPName
		// and ConnectorName are required, so a row can exist without display text, rank, extra
		// data or an ERP connection. ExtraData is capped at 3999 characters, which bounds any
		// connector configuration stored there. When AllAccess is false, QuoteConnectionAccess
		// rows govern who may use the connection. Deleted marks a row as removed instead of
		// erasing it, so code that lists connections has to filter on it. The table replicates
		// with Enabled and Distribute, the same flags as its access table, so access rows travel
		// with the connections they protect.
		CreateTable("QuoteConnection", "Primary key in the CRM database. Definition of a connection to an external system, for the Quote system.",  false, false)
			.TableProperties.Replication(ReplicationFlags.Enabled | ReplicationFlags.Distribute)
			.Legacy.PrimaryKey("quoteconnection_id", "Primary key").Legacy.SetFieldNames("id", "QuoteConnectionId").Legacy.CSLang()
			.AddString("ERPName", "Name of the ERP system (programmatic).", MaxLength:254, notNull:true)
			.AddString("DisplayName", "Connection name shown to user; multi-language support. The name of the connector to display in a list so that the users can choose between them. Typically the name of the client, with maybe the ERP system in parenthesis.", MaxLength:254)
			.AddString("DisplayDescription", "Tooltip/description shown to user; multi-language support. Any other info available that would make an uncertain user chose the right connector. Typically, used for tooltip.", MaxLength:254)
			.AddInt("Rank", "Rank order ")
			.AddString("ConnectorName", "Programmatic name of the Connector plugin that implements this kind of connection", MaxLength: 254, notNull: true)
			.AddString("ExtraData", "Optional extra data, in XML format, for configuring the connector. Connector-specific!", MaxLength: 3999)
			
			.AddForeignKey("ErpConnectionId", "The ERP Connection that this Quote connection is an extension of", "ErpConnection")
			.AddBool("AllAccess", "Is this connection accessible to everyone?  If not, then the QuoteConnectionAccess table tells us who can access it")
			.AddBool("Deleted", "If set, then this is a row that has been 'deleted'; we do not physically delete rows to avoid disaster")
			.AddRegisteredUpdated()
			;
		}

	/////////////////////////////////////////////////////////////////////////////
	// QuoteConnectionAccess

	void CreateTableQuoteConnectionAccess()
		{
		// CreateTable is called here without the two trailing false arguments that the other two
		// tables pass, so this table takes whatever defaults CreateTable has for them.
		// QuoteConnectionId is the only required reference, so every access row belongs to a
		// connection. AssociateId and UserGroupId are both nullable, which lets one row grant
		// access to a single associate, to a user group, or carry both. Nothing in this schema
		// stops a row from leaving both empty, or from repeating a grant that already exists.
		CreateTable("QuoteConnectionAccess", "Access control for Quote Connections")
			.TableProperties.Replication(ReplicationFlags.Enabled | ReplicationFlags.Distribute)
			.Legacy.PrimaryKey("quoteconnectionaccess_id", "Primary key").Legacy.SetFieldNames("id", "QuoteConnectionAccessId").Legacy.CSLang()
			.AddForeignKey("QuoteConnectionId", "Link to quote connection we're granting access for", "QuoteConnection", notNull:true)
			.AddForeignKey("AssociateId", "If set, then this row grants access for a particular associate", "associate")
			.AddForeignKey("UserGroupId", "If set, then this row grants access for a particular group of users", "UserGroup")
			.AddRegisteredUpdated()
			;
		}
	}
}
