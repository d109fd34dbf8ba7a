/*
 * Names the PhoneFormat table and its columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_PhoneFormat
    {
        public const string _Table = "PhoneFormat";

        public const string PhoneFormatId = "PhoneFormat_id";
        /// <summary>
        /// The value is camelCase "countryId", not the "country_id" spelling that
        /// T_Person.CountryId uses.
        /// </summary>
        public const string CountryId = "countryId";
        public const string Prefix = "prefix";
        /// <summary>
        /// The non-audit values here are camelCase throughout, for example "areaCodeLength" and
        /// "localLength".
        /// </summary>
        public const string DontFormat = "dontFormat";
        public const string AreaCodeLength = "areaCodeLength";
        public const string LocalLength = "localLength";
        public const string Mask = "mask";
        public const string Description = "description";
        /// <summary>
        /// This is spelled "isBuiltIn" with a capital I, while T_PrefDesc and T_PrefDescLine use
        /// "isBuiltin".
        /// </summary>
        public const string IsBuiltIn = "isBuiltIn";
        public const string IsActive = "isActive";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
