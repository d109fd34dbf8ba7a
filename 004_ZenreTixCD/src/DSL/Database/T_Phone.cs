/*
 * Names the phone table and its columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_Phone
    {
        public const string _Table = "phone";

        public const string PhoneId = "phone_id";
        public const string OwnerId = "owner_id";
        public const string PtypeIdx = "ptype_idx";
        /// <summary>
        /// The constant Phone shares its value "phone" with _Table, so the column string and the
        /// table string are identical.
        /// </summary>
        public const string Phone = "phone";
        public const string Rank = "rank";
        public const string Description = "description";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        /// <summary>
        /// validFrom, validTo and searchPhoneNumber are camelCase and are declared after the audit
        /// columns.
        /// </summary>
        public const string ValidFrom = "validFrom";
        public const string ValidTo = "validTo";
        public const string SearchPhoneNumber = "searchPhoneNumber";

    } // End class
} // End namespace
