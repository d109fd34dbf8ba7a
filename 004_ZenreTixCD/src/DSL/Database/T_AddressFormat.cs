/*
 * Maps the AddressFormat table and its columns to string constants, so callers can name columns by
 * identifier instead of writing literals. Every member is a const, so C# copies its value into
 * each caller at compile time, and a changed value only reaches other assemblies after they are
 * rebuilt. Most columns come from seven address parts (Address1, Address2, Address3, City, County,
 * State and Zip), each expanded with the same seven suffixes. The members are independent, and no
 * call order applies.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_AddressFormat
    {
        /// <summary>
        /// _Table holds the table name itself; every other member holds a column name.
        /// </summary>
        public const string _Table = "AddressFormat";
        /// <summary>
        /// The key string is run together in lowercase as addressformat_id, while the member name
        /// splits it as AddressformatId.
        /// </summary>
        public const string AddressformatId = "addressformat_id";
        public const string Name = "name";
        public const string LayoutId = "layout_id";
        public const string AtypeIdx = "atype_idx";
        /// <summary>
        /// Each address part forms its column names as part_suffix. For Address1, the suffixes
        /// line, subpos, leadtext, zip, length, flags and mask give address1_line through
        /// address1_mask, so 7 parts times 7 suffixes account for 49 constants.
        /// </summary>
        public const string Address1Line = "address1_line";
        public const string Address1Subpos = "address1_subpos";
        public const string Address1Leadtext = "address1_leadtext";
        public const string Address1Zip = "address1_zip";
        public const string Address1Length = "address1_length";
        public const string Address1Flags = "address1_flags";
        public const string Address1Mask = "address1_mask";
        public const string Address2Line = "address2_line";
        public const string Address2Subpos = "address2_subpos";
        public const string Address2Leadtext = "address2_leadtext";
        public const string Address2Zip = "address2_zip";
        public const string Address2Length = "address2_length";
        public const string Address2Flags = "address2_flags";
        public const string Address2Mask = "address2_mask";
        public const string Address3Line = "address3_line";
        public const string Address3Subpos = "address3_subpos";
        public const string Address3Leadtext = "address3_leadtext";
        public const string Address3Zip = "address3_zip";
        public const string Address3Length = "address3_length";
        public const string Address3Flags = "address3_flags";
        public const string Address3Mask = "address3_mask";
        public const string CityLine = "city_line";
        public const string CitySubpos = "city_subpos";
        public const string CityLeadtext = "city_leadtext";
        public const string CityZip = "city_zip";
        public const string CityLength = "city_length";
        public const string CityFlags = "city_flags";
        public const string CityMask = "city_mask";
        public const string CountyLine = "county_line";
        public const string CountySubpos = "county_subpos";
        public const string CountyLeadtext = "county_leadtext";
        public const string CountyZip = "county_zip";
        public const string CountyLength = "county_length";
        public const string CountyFlags = "county_flags";
        public const string CountyMask = "county_mask";
        public const string StateLine = "state_line";
        public const string StateSubpos = "state_subpos";
        public const string StateLeadtext = "state_leadtext";
        public const string StateZip = "state_zip";
        public const string StateLength = "state_length";
        public const string StateFlags = "state_flags";
        public const string StateMask = "state_mask";
        /// <summary>
        /// For the Zip part, the same pattern gives ZipZip = zip_zip: the part Zip combined with
        /// the suffix zip, just as CityZip and StateZip are formed.
        /// </summary>
        public const string ZipLine = "zip_line";
        public const string ZipSubpos = "zip_subpos";
        public const string ZipLeadtext = "zip_leadtext";
        public const string ZipZip = "zip_zip";
        public const string ZipLength = "zip_length";
        public const string ZipFlags = "zip_flags";
        public const string ZipMask = "zip_mask";
        /// <summary>
        /// From here the column strings switch from snake_case to camelCase (extraFlags,
        /// labelLayout), so a new member cannot take its style from the block above.
        /// </summary>
        public const string ExtraFlags = "extraFlags";
        public const string LabelLayout = "labelLayout";
        /// <summary>
        /// Registered, RegisteredAssociateId, Updated, UpdatedAssociateId and UpdatedCount recur
        /// with these same strings in most tables of this namespace.
        /// </summary>
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        /// <summary>
        /// LabelLayout2 comes after the shared columns rather than beside LabelLayout; member order
        /// in a static class of constants does not affect any value.
        /// </summary>
        public const string LabelLayout2 = "labelLayout2";
        public const string IsBuiltIn = "isBuiltIn";
    }
}
