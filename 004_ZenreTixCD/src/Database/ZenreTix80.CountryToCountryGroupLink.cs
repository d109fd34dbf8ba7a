/*
 * Declares two tables for the ZenreTix80 dictionary step through the fluent table builder: a
 * country table and a link table that pairs a country row with a user group row. Each method asks
 * CreateTable for an ITableCreator and sets table-level options in one statement: legacy names,
 * code generation and replication flags, and the primary key. A second statement then chains the
 * field definitions onto that creator. The link table's country_id foreign key names the table
 * "country", the same name the country table is created under, and that name is what connects the
 * two definitions.
 */
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

using ZenreTix.CD;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;



namespace ZenreTix.CD.Database
{
    /// <summary>
    /// A piece of the ZenreTix step 1; its dictionary attribute stands once, in ZenreTix80.cs.
    /// </summary>
    public partial class ZenreTix80 : ZenreTix.CD.DSL.V1.StepModel.DictionaryStep
    {
        /// <summary>
        /// Builds the country table definition. Table-level options come first and are kept in the
        /// local creator. The second statement then adds every column as one chain, where each call
        /// returns a builder that the next call continues from. Most field adds are followed by
        /// Legacy.CSLang with the same three arguments. Several are also followed by
        /// Legacy.SetFieldNames, which pairs a short name with a longer one, such as ename and
        /// EnglishName for english_name.
        /// </summary>
        private void CreateTableCountry()
        {
            	// The casts combine bit values into the flag enums: MDOFlags 1 | 8 is 9, HDBFlags
            	// 1 | 16 | 64 is 81, and ReplicationFlags 2 | 8 is 10. CSDisplay passes the name
            	// field as both of its middle arguments, and that column is only added in the next
            	// statement. The primary key column is country_id, given the names id and
            	// CountryId, and the CSLang at the end of this statement follows that key.
            	ZenreTix.CD.DSL.V1.StepModel.ITableCreator country = CreateTable(@"country", "Country information", false, false, null).Legacy.SetTableNames("Cntry", "Country").TableProperties.CodeGeneration((ZenreTix.CD.DSL.V1.StepModel.MDOFlags)(1 | 8), (ZenreTix.CD.DSL.V1.StepModel.HDBFlags)(1 | 16 | 64), ZenreTix.CD.DSL.V1.StepModel.UdefFlags.None, ZenreTix.CD.DSL.V1.StepModel.SentryFlags.None).TableProperties.Replication((ZenreTix.CD.DSL.V1.StepModel.ReplicationFlags)(2 | 8)).TableProperties.CSDisplay("lang_tables_country", "name", "name", false).Legacy.PrimaryKey("country_id", "Primary key").Legacy.SetFieldNames("id", "CountryId").Legacy.CSLang(true, "lang_element_none", "");
			// Only name, registered, registered_associate_id, updated, updated_associate_id and
			// updatedCount pass true for required; every other column leaves it null. The three
			// integer columns flagres_id, defaultLcid and isoNumber are added through AddField
			// with DictFieldType.Int, reached from the Legacy accessor, so the chain ends in
			// .Legacy just before each of them. Foreign keys point at Currency, at associate for
			// both the registering and the updating user, and at TZLocation. The registration and
			// update columns are spelled out here one by one, while the link table below gets its
			// own through AddRegisteredUpdated.
			country.AddString("name", @"Name of country in installed language", 239, true /* required */, null, null /* maxDisplayLines */, null /* isUnicode */, null /* isTextBlobIndexed */, true /* enableEditor */)
				.AddUShort("rank", @"Rank order ", null /* required */, null /* defaultValue */, null /* isReadOnly */, null /* isComputed */, null /* editorRequired */, null /* enableEditor */)
				.Legacy.CSLang(true, "lang_element_none", "")
				.AddString("tooltip", @"Tooltip or other description", 254, null /* required */, null, null /* maxDisplayLines */, null /* isUnicode */, null /* isTextBlobIndexed */, null /* enableEditor */)
				.Legacy.CSLang(true, "lang_element_none", "")
				.AddUShort("deleted", @"0 -> record is active 1 -> record is 'deleted' and should not be shown in lists", null /* required */, null /* defaultValue */, null /* isReadOnly */, null /* isComputed */, null /* editorRequired */, null /* enableEditor */)
				.Legacy.CSLang(true, "lang_element_none", "")
				.AddString("english_name", @"Name of country in english", 39, null /* required */, null, null /* maxDisplayLines */, null /* isUnicode */, true /* isTextBlobIndexed */, null /* enableEditor */)
				.Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("ename", "EnglishName")
				.AddString("zip_prefix", @"N- DK- etc.", 5, null /* required */, null, null /* maxDisplayLines */, null /* isUnicode */, null /* isTextBlobIndexed */, null /* enableEditor */)
				.Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("zipprefix", "ZipPrefix").Legacy
				.AddField(DictFieldType.Int, "flagres_id", @"Resource ID of flag graphic", null /* maximumLength */, null /* required */, null, null /* isReadOnly */, null /* isComputed */, null /* editorRequired */, null /* enableEditor */)
				.Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("flagres_id", "FlagresId")
				.AddId("addressLayout", @"Points to address format used in the GUI", true, null, null /* required */, null /* isReadOnly */, null /* isComputed */, null /* enableEditor */)
				.Legacy.CSLang(true, "lang_element_none", "")
				.AddId("addressLayoutDomestic", @"Points to address format used for labels to own country", true, null, null /* required */, null /* isReadOnly */, null /* isComputed */, null /* enableEditor */)
				.Legacy.CSLang(true, "lang_element_none", "")
				.AddId("addressLayoutForeign", @"Points to address format used for labels to other countries than own country", true, null, null /* required */, null /* isReadOnly */, null /* isComputed */, null /* enableEditor */)
				.Legacy.CSLang(true, "lang_element_none", "")
				.AddForeignKey("currency_id", @"Default currency for this country", "Currency", null /* required */, null /* defaultDisplayCount */, null /* counterType */, null /* isMutable */, null /* enableEditor */, null)
				.Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("currency_id", "CurrencyId")
				.AddString("orgNrText", @"Lead text for organisation field", 254, null /* required */, null, null /* maxDisplayLines */, null /* isUnicode */, null /* isTextBlobIndexed */, null /* enableEditor */)
				.Legacy.CSLang(true, "lang_element_none", "")
				.AddString("domainName", @"Default Web domain identifier (.no, .uk, etc; but without the dot)", 9, null /* required */, null, null /* maxDisplayLines */, null /* isUnicode */, null /* isTextBlobIndexed */, null /* enableEditor */)
				.Legacy.CSLang(true, "lang_element_none", "")
				.AddDateTime("registered", @"Registered when", true /* required */, null, null /* isReadOnly */, null /* isComputed */, null /* editorRequired */, null /* counterType */, true /* enableEditor */)
				.Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("reg", "Registered")
				.AddForeignKey("registered_associate_id", @"Registered by whom", @"associate", true /* required */, null /* defaultDisplayCount */, null /* counterType */, null /* isMutable */, null /* enableEditor */, null)
				.Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("reg_id", "RegisteredAssociateId")
				.AddDateTime("updated", @"Last updated when", true /* required */, null, null /* isReadOnly */, null /* isComputed */, null /* editorRequired */, null /* counterType */, true /* enableEditor */)
				.Legacy.CSLang(true, "lang_element_none", "")
				.AddForeignKey("updated_associate_id", @"Last updated by whom", @"associate", true /* required */, null /* defaultDisplayCount */, null /* counterType */, null /* isMutable */, null /* enableEditor */, null)
				.Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("update_id", "UpdatedAssociateId")
				.AddUShort("updatedCount", @"Number of updates made to this record", true /* required */, null /* defaultValue */, null /* isReadOnly */, null /* isComputed */, null /* editorRequired */, null /* enableEditor */)
				.Legacy.CSLang(true, "lang_element_none", "").Legacy
				.AddField(DictFieldType.Int, "defaultLcid", @"LCID code in .NET, this should be the defaultLcid of the language that has the isDefault flag set in the LanguageInforCountry link table", null /* maximumLength */, null /* required */, null, null /* isReadOnly */, null /* isComputed */, null /* editorRequired */, null /* enableEditor */)
				.Legacy.CSLang(true, "lang_element_none", "")
				.AddString("dialInPrefix", @"Prefix for dialing into the country from outside (country code)", 31, null /* required */, null, null /* maxDisplayLines */, null /* isUnicode */, null /* isTextBlobIndexed */, null /* enableEditor */)
				.Legacy.CSLang(true, "lang_element_none", "")
				.AddString("dialOutPrefix", @"Prefix for dialling out of the country, voice call", 31, null /* required */, null, null /* maxDisplayLines */, null /* isUnicode */, null /* isTextBlobIndexed */, null /* enableEditor */)
				.Legacy.CSLang(true, "lang_element_none", "")
				.AddString("interAreaPrefix", @"Prefix for inter-area dialling in the country", 31, null /* required */, null, null /* maxDisplayLines */, null /* isUnicode */, null /* isTextBlobIndexed */, null /* enableEditor */)
				.Legacy.CSLang(true, "lang_element_none", "")
				.AddString("customPhoneDesc", @"Custom phone description, if any (comes from ISO/ITU documents)", 254, null /* required */, null, null /* maxDisplayLines */, null /* isUnicode */, null /* isTextBlobIndexed */, null /* enableEditor */)
				.Legacy.CSLang(true, "lang_element_none", "")
				.AddBool("phonePartOfNA", @"Is the phone system part of the North American system", null /* required */, null /* defaultValue */, null /* isReadOnly */, null /* isComputed */, null /* editorRequired */, null /* enableEditor */)
				.Legacy.CSLang(true, "lang_element_none", "")
				.AddBool("isBuiltIn", @"Is this record populated by ZenreTix priming data?", null /* required */, null /* defaultValue */, null /* isReadOnly */, null /* isComputed */, null /* editorRequired */, null /* enableEditor */)
				.Legacy.CSLang(true, "lang_element_none", "").Legacy
				.AddField(DictFieldType.Int, "isoNumber", @"The primary key used by ISO to identify countries when they have a revolution and change their name from Upper Volta to Burkina Faso :-)", null /* maximumLength */, null /* required */, null, null /* isReadOnly */, null /* isComputed */, null /* editorRequired */, null /* enableEditor */)
				.Legacy.CSLang(true, "lang_element_none", "")
				.AddString("abbrev3", @"ISO 3-letter abbreviation", 3, null /* required */, null, null /* maxDisplayLines */, null /* isUnicode */, null /* isTextBlobIndexed */, null /* enableEditor */)
				.Legacy.CSLang(true, "lang_element_none", "")
				.AddString("abbrev2", @"ISO 2-letter abbreviation", 2, null /* required */, null, null /* maxDisplayLines */, null /* isUnicode */, null /* isTextBlobIndexed */, null /* enableEditor */)
				.Legacy.CSLang(true, "lang_element_none", "")
				.AddForeignKey("tzLocationId", @"Default timezone location for this country", "TZLocation", null /* required */, null /* defaultDisplayCount */, null /* counterType */, null /* isMutable */, null /* enableEditor */, null)
				.Legacy.CSLang(true, "lang_element_none", "");
        }

        /// <summary>
        /// Builds the link table that ties a country row to a user group row. Unlike the country
        /// table, it makes no CSDisplay or CSLang calls. Both of its foreign key columns are
        /// required and have the editor enabled.
        /// </summary>
        private void CreateTableCountryGroupLink()
        {
            	// Compared with the country table, MDOFlags is 2 | 8, which gives 10 instead of 9,
            	// and HDBFlags stays at 81. ReplicationFlags adds bit 4, giving 14 instead of 10.
            	// The primary key is countrygrouplink_id, named id and CountrygrouplinkId.
            	ZenreTix.CD.DSL.V1.StepModel.ITableCreator countryGroupLink = CreateTable(@"CountryGroupLink", "User group link table for Country, for MDO item hiding", false, false, null).Legacy.SetTableNames("CountryGL", "CountryGroupLink").TableProperties.CodeGeneration((ZenreTix.CD.DSL.V1.StepModel.MDOFlags)(2 | 8), (ZenreTix.CD.DSL.V1.StepModel.HDBFlags)(1 | 16 | 64), ZenreTix.CD.DSL.V1.StepModel.UdefFlags.None, ZenreTix.CD.DSL.V1.StepModel.SentryFlags.None).TableProperties.Replication((ZenreTix.CD.DSL.V1.StepModel.ReplicationFlags)(2 | 4 | 8)).Legacy.PrimaryKey("countrygrouplink_id", "Primary key").Legacy.SetFieldNames("id", "CountrygrouplinkId").Legacy.SetFieldNames("id", "CountrygrouplinkId");
			// country_id references the table by the name country, under which CreateTableCountry
			// creates it, and group_id references UserGroup. AddRegisteredUpdated comes last in
			// the chain, after both key columns are defined.
			countryGroupLink				.AddForeignKey("country_id", @"Link to Country list table", @"country", true /* required */, null /* defaultDisplayCount */, null /* counterType */, null /* isMutable */, true /* enableEditor */, null)
				.Legacy.SetFieldNames("country_id", "CountryId")
				.AddForeignKey("group_id", @"Link to Group table", @"UserGroup", true /* required */, null /* defaultDisplayCount */, null /* counterType */, null /* isMutable */, true /* enableEditor */, null)
				.Legacy.SetFieldNames("group_id", "GroupId").AddRegisteredUpdated();
        }    }
}
