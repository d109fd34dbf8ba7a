/*
 * Declares the AddressFormat dictionary table: one row per address layout, giving the line,
 * in-line position, lead text, zip lookup role, length, flags and mask for each of seven address
 * parts, plus a two-part label layout string. The whole definition is a single fluent chain that
 * starts at CreateTable. The table, code generation and replication settings come first, then the
 * columns. Nearly every column is followed by a Legacy.SetFieldNames call that gives it a
 * PascalCase name next to its snake_case column name.
 */
using System;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Builds the table in one expression whose result is discarded, so the table is recorded
        /// only through the side effects of CreateTable and the chained builder calls.
        /// </summary>
        private void CreateTableAddressFormat()
        {
            // Address1, address2, address3, city, county, state and zip each get the same seven
            // columns in the same order: _line, _subpos, _leadtext (an Id), _zip, _length, _flags
            // and _mask (a 9-character string). That makes 49 part columns, all nullable. For
            // example, city_line = 2 and city_subpos = 1 put the city first on the second line,
            // and city_line = 0 hides it. When adding a part, copy all seven column/SetFieldNames
            // pairs with a matching prefix so the naming stays uniform. The label format is stored
            // as labelLayout plus labelLayout2, both 254 characters, read as one concatenated
            // specification of up to 508 characters.
            CreateTable("AddressFormat", "Address formats for GUI and labels. See more information: Addressformat on http://techdoc.example", isAudited: false, isView: false)
                .TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.CreateAndAlterTables | HDBFlags.GenerateCode, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.Id | ReplicationFlags.Outbound | ReplicationFlags.Multiple)
                .Legacy.PrimaryKey("addressformat_id", "Primary key")
                .Legacy.SetFieldNames("id", "AddressformatId")
                .Legacy.SetFieldNames("id", "AddressformatId")

                .AddString("name", "Name of address format (descriptive, multi-language)", 239, isNullable: true)
                .Legacy.AddField(DictFieldType.Int16, "layout_id", "Corresponds to Country.layout_id", isNullable: true)
                .Legacy.SetFieldNames("layout_id", "LayoutId")

                .AddUShort("atype_idx", "Corresponds to Address.atype_idx", isNullable: true)
                .Legacy.SetFieldNames("atype_idx", "AtypeIdx")

                .AddUShort("address1_line", "Line no. for address1 field, 0 if not shown", isNullable: true)
                .Legacy.SetFieldNames("address1_line", "Address1Line")

                .AddUShort("address1_subpos", "Position within line for address1 field", isNullable: true)
                .Legacy.SetFieldNames("address1_subpos", "Address1Subpos")

                .AddId("address1_leadtext", "Lead text resource ID for address1 field, 0 = no leadtext", isNullable: true)
                .Legacy.SetFieldNames("address1_leadtext", "Address1Leadtext")

                .AddUShort("address1_zip", "Zip lookup functionality for address1 field: 0 = none, 1 = source, 2 = target", isNullable: true)
                .Legacy.SetFieldNames("address1_zip", "Address1Zip")

                .AddUShort("address1_length", "Field length in characters for address1 field", isNullable: true)
                .Legacy.SetFieldNames("address1_length", "Address1Length")

                .AddUShort("address1_flags", "Field flags for address1 field: See EAddrFormatFlags enum", isNullable: true)
                .Legacy.SetFieldNames("address1_flags", "Address1Flags")

                .AddString("address1_mask", "Formatting mask for address1 field", 9, isNullable: true)
                .Legacy.SetFieldNames("address1_mask", "Address1Mask")

                .AddUShort("address2_line", "Line no. for address2 field, 0 if not shown", isNullable: true)
                .Legacy.SetFieldNames("address2_line", "Address2Line")

                .AddUShort("address2_subpos", "Position within line for address2 field", isNullable: true)
                .Legacy.SetFieldNames("address2_subpos", "Address2Subpos")

                .AddId("address2_leadtext", "Lead text resource ID for address2 field, 0 = no leadtext", isNullable: true)
                .Legacy.SetFieldNames("address2_leadtext", "Address2Leadtext")

                .AddUShort("address2_zip", "Zip lookup functionality for address2 field: 0 = none, 1 = source, 2 = target", isNullable: true)
                .Legacy.SetFieldNames("address2_zip", "Address2Zip")

                .AddUShort("address2_length", "Field length in characters for address2 field", isNullable: true)
                .Legacy.SetFieldNames("address2_length", "Address2Length")

                .AddUShort("address2_flags", "Field flags for address2 field: See EAddrFormatFlags enum", isNullable: true)
                .Legacy.SetFieldNames("address2_flags", "Address2Flags")

                .AddString("address2_mask", "Formatting mask for address2 field", 9, isNullable: true)
                .Legacy.SetFieldNames("address2_mask", "Address2Mask")

                .AddUShort("address3_line", "Line no. for address3 field, 0 if not shown", isNullable: true)
                .Legacy.SetFieldNames("address3_line", "Address3Line")

                .AddUShort("address3_subpos", "Position within line for address3 field", isNullable: true)
                .Legacy.SetFieldNames("address3_subpos", "Address3Subpos")

                .AddId("address3_leadtext", "Lead text resource ID for address3 field, 0 = no leadtext", isNullable: true)
                .Legacy.SetFieldNames("address3_leadtext", "Address3Leadtext")

                .AddUShort("address3_zip", "Zip lookup functionality for address3 field: 0 = none, 1 = source, 2 = target", isNullable: true)
                .Legacy.SetFieldNames("address3_zip", "Address3Zip")

                .AddUShort("address3_length", "Field length in characters for address3 field", isNullable: true)
                .Legacy.SetFieldNames("address3_length", "Address3Length")

                .AddUShort("address3_flags", "Field flags for address3 field: See EAddrFormatFlags enum", isNullable: true)
                .Legacy.SetFieldNames("address3_flags", "Address3Flags")

                .AddString("address3_mask", "Formatting mask for address3 field", 9, isNullable: true)
                .Legacy.SetFieldNames("address3_mask", "Address3Mask")

                .AddUShort("city_line", "Line no. for city field, 0 if not shown", isNullable: true)
                .Legacy.SetFieldNames("city_line", "CityLine")

                .AddUShort("city_subpos", "Position within line for city field", isNullable: true)
                .Legacy.SetFieldNames("city_subpos", "CitySubpos")

                .AddId("city_leadtext", "Lead text resource ID for city field, 0 = no leadtext", isNullable: true)
                .Legacy.SetFieldNames("city_leadtext", "CityLeadtext")

                .AddUShort("city_zip", "Zip lookup functionality for city field: 0 = none, 1 = source, 2 = target", isNullable: true)
                .Legacy.SetFieldNames("city_zip", "CityZip")

                .AddUShort("city_length", "Field length in characters for city field", isNullable: true)
                .Legacy.SetFieldNames("city_length", "CityLength")

                .AddUShort("city_flags", "Field flags for city field: See EAddrFormatFlags enum", isNullable: true)
                .Legacy.SetFieldNames("city_flags", "CityFlags")

                .AddString("city_mask", "Formatting mask for city field", 9, isNullable: true)
                .Legacy.SetFieldNames("city_mask", "CityMask")

                .AddUShort("county_line", "Line no. for county field, 0 if not shown", isNullable: true)
                .Legacy.SetFieldNames("county_line", "CountyLine")

                .AddUShort("county_subpos", "Position within line for county field", isNullable: true)
                .Legacy.SetFieldNames("county_subpos", "CountySubpos")

                .AddId("county_leadtext", "Lead text resource ID for county field, 0 = no leadtext", isNullable: true)
                .Legacy.SetFieldNames("county_leadtext", "CountyLeadtext")

                .AddUShort("county_zip", "Zip lookup functionality for county field: 0 = none, 1 = source, 2 = target", isNullable: true)
                .Legacy.SetFieldNames("county_zip", "CountyZip")

                .AddUShort("county_length", "Field length in characters for county field", isNullable: true)
                .Legacy.SetFieldNames("county_length", "CountyLength")

                .AddUShort("county_flags", "Field flags for county field: See EAddrFormatFlags enum", isNullable: true)
                .Legacy.SetFieldNames("county_flags", "CountyFlags")

                .AddString("county_mask", "Formatting mask for county field", 9, isNullable: true)
                .Legacy.SetFieldNames("county_mask", "CountyMask")

                .AddUShort("state_line", "Line no. for state field, 0 if not shown", isNullable: true)
                .Legacy.SetFieldNames("state_line", "StateLine")

                .AddUShort("state_subpos", "Position within line for state field", isNullable: true)
                .Legacy.SetFieldNames("state_subpos", "StateSubpos")

                .AddId("state_leadtext", "Lead text resource ID for state field, 0 = no leadtext", isNullable: true)
                .Legacy.SetFieldNames("state_leadtext", "StateLeadtext")

                .AddUShort("state_zip", "Zip lookup functionality for state field: 0 = none, 1 = source, 2 = target", isNullable: true)
                .Legacy.SetFieldNames("state_zip", "StateZip")

                .AddUShort("state_length", "Field length in characters for state field", isNullable: true)
                .Legacy.SetFieldNames("state_length", "StateLength")

                .AddUShort("state_flags", "Field flags for state field: See EAddrFormatFlags enum", isNullable: true)
                .Legacy.SetFieldNames("state_flags", "StateFlags")

                .AddString("state_mask", "Formatting mask for state field", 9, isNullable: true)
                .Legacy.SetFieldNames("state_mask", "StateMask")

                .AddUShort("zip_line", "Line no. for zip field, 0 if not shown", isNullable: true)
                .Legacy.SetFieldNames("zip_line", "ZipLine")

                .AddUShort("zip_subpos", "Position within line for zip field", isNullable: true)
                .Legacy.SetFieldNames("zip_subpos", "ZipSubpos")

                .AddId("zip_leadtext", "Lead text resource ID for zip field, 0 = no leadtext", isNullable: true)
                .Legacy.SetFieldNames("zip_leadtext", "ZipLeadtext")

                .AddUShort("zip_zip", "Zip lookup functionality for zip field: 0 = none, 1 = source, 2 = target", isNullable: true)
                .Legacy.SetFieldNames("zip_zip", "ZipZip")

                .AddUShort("zip_length", "Field length in characters for zip field", isNullable: true)
                .Legacy.SetFieldNames("zip_length", "ZipLength")

                .AddUShort("zip_flags", "Field flags for zip field: See EAddrFormatFlags enum", isNullable: true)
                .Legacy.SetFieldNames("zip_flags", "ZipFlags")

                .AddString("zip_mask", "Formatting mask for zip field", 9, isNullable: true)
                .Legacy.SetFieldNames("zip_mask", "ZipMask")
                .Legacy.AddField(DictFieldType.String, "extraFlags", "OBSOLETE: Extra flags for tag substitution mechanism, see idb.h. This function has been taken over by the tag-based formatting, controlled by the labelLayout and labelLayout2 fields", isNullable: true, defaultValue: null)
                .AddString("labelLayout", "Format specification for labels, uses standard tags", 254)
                .AddRegisteredUpdated()
                .AddString("labelLayout2", "Part two of format specification, concatenated with part one above", 254)
                .AddBool("isBuiltIn", "Is this row populated by ZenreTix?")
                .Legacy.SetFieldNames("isBuiltIn", "isBuiltIn")
                ;
        }
    }
}
