/*
 * Declares six database tables for a dictionary step. Each method makes one fluent CreateTable
 * chain: table properties and replication flags first, then the primary key and legacy names, then
 * the fields, registered/updated stamps and any indexes. Foreign keys tie PMembTypeHeadingLink to
 * PMembType and Heading, PrefDescLine to PrefDesc, and PriceList to QuoteConnection and Currency.
 * None of the methods reads or writes a field of the class, so each one depends only on the
 * builder it chains from.
 */
using System;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        #region tables

        /// <summary>
        /// Builds a pure link table in which each row pairs one PMembType row with one Heading row;
        /// it has no data columns beyond the two foreign keys and the registered/updated stamps.
        /// </summary>
        void CreateTablePMembTypeHeadingLink()
        {
            // SetTableNames pairs the short legacy name with the full one, and each SetFieldNames
            // call does the same for a field, so the primary key maps to "id" and
            // "PmembtypeheadinglinkId".
            CreateTable("PMembTypeHeadingLink", "Heading link table for PMembType, for MDO headers").Legacy.SetTableNames("PMembTypeHL", "PMembTypeHeadingLink")
                .TableProperties.CodeGeneration(MDOFlags.NoGenerateMAPI | MDOFlags.CCISync | MDOFlags.ProductLine)
                .TableProperties.Replication(ReplicationFlags.Main | ReplicationFlags.Link | ReplicationFlags.Lookup)
                .Legacy.PrimaryKey("pmembtypeheadinglink_id", "Primary key").Legacy.SetFieldNames("id", "PmembtypeheadinglinkId")
            .Legacy.SetFieldNames("id", "PmembtypeheadinglinkId")
            .AddForeignKey("pmembtype_id", "Link to PMembType list table", "PMembType", true, null, null, null, true).Legacy.SetFieldNames("pmembtype_id", "PMembTypeId")
            .AddForeignKey("heading_id", "Link to Heading table", "Heading", true, null, null, null, true).Legacy.SetFieldNames("heading_id", "HeadingId")
            .AddRegisteredUpdated();
        }

        /// <summary>
        /// Builds the table that describes one preference per row, found by its section and key
        /// strings, with type, level limits and visibility flags.
        /// </summary>
        void CreateTablePrefDesc()
        {
            // The valueType column decides how maxValue and minValue are read. For type 1 they
            // bound a number. For type 5, maxValue holds a list table ID and minValue a list extra
            // ID. The accessFlags values 1, 2, 4 and 8 are separate bits, so a value of 5 means
            // wizard mode plus admin GUI. Per the field text, maxLevel is set by the user but may
            // not go below sysMaxLevel.
            CreateTable("PrefDesc", "Preference description, drives the Preference GUI. Maintenance client - controls all preferences in ZenreTix. You find an overview off all standard preference on http://techdoc.example.  May be used by third-party developers to add system preferences to be updated from ZenreTix Maintenance client, instead of ini-files. ")
                .TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.ProductLine | HDBFlags.Admin)
                .TableProperties.Replication(ReplicationFlags.Main | ReplicationFlags.Link | ReplicationFlags.Lookup)
                .Legacy.PrimaryKey("PrefDesc_id", "Primary key").Legacy.SetFieldNames("id", "PrefDescId")
            .AddString("prefsection", "Preference section name", 199, true, null, null, null, true)
            .AddString("prefkey", "Preference key name", 199, true, null, null, null, true)
            .AddString("name", "Multi-language name", 254)
            .AddEnum<PrefDescValueType>("valueType", "1=number, 2=text, 3=bool, 4=list of values; 5=list table ref; 6=contact ID, 7=Person ID, 8=Project ID, 9=Selection ID")
            .AddEnum<PreferenceLevel>("maxLevel", "Lowest allowed setting level, set by user, but not lower than sysMaxLevel")
            .AddEnum<PreferenceLevel>("sysMaxLevel", "Lowest allowed setting level, set by ZenreTix")
            .AddEnum<PrefDescAccessFlags>("accessFlags", "1=wizard mode, 2=level 0, 4=admin gui, 8=crm gui")
            .AddInt("maxValue", "Max value (if type 1); list table ID (if type 5)")
            .AddInt("minValue", "Min value (if type 1); list extra id (if type 5)")
            .AddRegisteredUpdated()
            .AddString("description", "Description of preference, multi-language parsed", 2047)
            .AddUShort("isBuiltin", "1 = This row populated and maintained by ZenreTix")
            .AddString("requiredLicense", "Licenses the user/installation must have if this reference is to be shown. Comma-separated list of owner.module pairs", 254);
        }

        /// <summary>
        /// Builds the child rows of PrefDesc, each holding one allowed value of a multiple-choice
        /// preference.
        /// </summary>
        void CreateTablePrefDescLine()
        {
            // The stored value prefValue is capped at 99 characters, while prefShowValue holds the
            // display text put in the list, up to 254 characters.
            CreateTable("PrefDescLine", "Preference description - multiple choice line - drives the Preference GUI. May be used by third-party developers to add system preferences to be updated from ZenreTix Maintenance client, instead of ini-files.")
                .TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.ProductLine | HDBFlags.Admin)
                .TableProperties.Replication(ReplicationFlags.Main | ReplicationFlags.Link | ReplicationFlags.Lookup)
                .Legacy.PrimaryKey("PrefDescLine_id", "Primary key").Legacy.SetFieldNames("id", "PrefDescLineId")
            .AddForeignKey("PrefDesc_id", "Preference description (parent)", "PrefDesc", true, null, null, null, true).Legacy.SetFieldNames("PrefDesc_id", "PrefDescId")
            .AddString("prefValue", "Possible value", 99, true, null, null, null, true)
            .AddString("prefShowValue", "Descriptive value, multilang-parsed, to put in list", 254)
            .AddRegisteredUpdated()
            .AddString("description", "Description of preference value, multi-language parsed", 2047)
            .AddUShort("isBuiltin", "1 = This row populated and maintained by ZenreTix");
        }

        /// <summary>
        /// Builds the older preference table, which keeps a type number and a short data string.
        /// </summary>
        void CreateTablePreference()
        {
            // Unlike the other tables here, this chain calls no PrimaryKey; uniqueness is declared
            // through the index on type and preference_id at its end.
            CreateTable("preference", "Not quite obsolete preference table; historical info mostly. From 6.1 this table now holds an upgrade stamp.")
                .Legacy.SetTableNames("Pref", "Preference")
                .TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.ProductLine)
                .TableProperties.Replication(ReplicationFlags.Main | ReplicationFlags.Link | ReplicationFlags.CCISync)
                .Legacy
            .AddField(DictFieldType.Int, "type", "Preference type", null, true)
            .AddString("pdata", "Changed to string[255]", 254).Legacy.SetFieldNames("data", "Pdata")
            .AddRegisteredUpdated()
            .AddUniqueIndex("type", "preference_id");
        }

        /// <summary>
        /// Builds a price list table whose rows can be copies of ERP price lists, with currency,
        /// validity window and state flags.
        /// </summary>
        void CreateTablePriceList()
        {
            // ValidFrom and ValidTo are both inclusive, and DateTime.MinValue or MaxValue stands
            // for an open end. For example, ValidFrom = MinValue with ValidTo set to a date means
            // the list is valid at any time up to and including that date. IsERPCopy true marks a
            // read-only cached copy. The closing index covers the validity dates and both flags
            // together.
            CreateTable("PriceList", "List of prices, cached from an ERP system")
                .TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.UserDefined)
                .TableProperties.Replication(ReplicationFlags.Main | ReplicationFlags.Lookup)
                .Legacy.PrimaryKey("pricelist_id", "Primary key").Legacy.SetFieldNames("id", "PriceListId")
                .Legacy.CSLang(true, "lang_element_none", "")
            .AddString("ERPPriceListKey", "The key that uniquely identifies this pricelist in the ERP system", 254)
            .AddForeignKey("QuoteConnectionId", "(Reserved for future use) The connection to the ERP system used for this pricelist", "QuoteConnection")
            .AddString("Name", "Name of this pricelist to use in the user interface.", 254)
            .AddString("Description", "Description of this pricelist , will be used as tool-tip in the user interface.", 254)
            .AddForeignKey("CurrencyId", "What is the currency for this pricelist", "Currency", null, null, null, null, true)
            .AddDateTime("ValidFrom", "The date (inclusive) the pricelist start to be valid. This can be DateTime.MinValue to signal that it doesn't have a specific start date.")
            .AddDateTime("ValidTo", "The date (inclusive) the pricelist ends to be valid. This can be DateTime.MaxValue to signal that it doesn't have a specific end date.")
            .AddBool("IsActive", "Is the list active (as opposed to being worked on, suddenly canceled, etc.")
            .AddBool("IsERPCopy", "If true, then this pricelist is a cache/copy and cannot be edited by users in CRM")
            .AddRegisteredUpdated()
            .AddIndex("ValidFrom", "ValidTo", "IsActive", "IsERPCopy");
        }

        /// <summary>
        /// Builds the list table of price units used in the product register.
        /// </summary>
        void CreateTablePriceUnit()
        {
            // Apart from the primary key and language setting, the columns come only from AddMDO
            // and AddRegisteredUpdated; no unit-specific fields are declared in this chain.
            CreateTable("PriceUnit", "The list of price units, in the internal product register (meter, ton, bushel, microsecond, gradus, τρυβλίον, 五合枡, دونم or whatever)")
                .TableProperties.CodeGeneration(MDOFlags.MSMerge | MDOFlags.CCISync | MDOFlags.Udef)
                .TableProperties.Replication(ReplicationFlags.Main | ReplicationFlags.Link | ReplicationFlags.Lookup)
                .Legacy.PrimaryKey("priceunit_id", "Primary key").Legacy.SetFieldNames("id", "PriceUnitId")
                .Legacy.CSLang(true, "lang_element_none", "")
                .AddMDO()
                .AddRegisteredUpdated();
        }
        #endregion
    }
}
