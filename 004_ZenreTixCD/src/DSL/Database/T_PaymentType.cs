/*
 * Names the PaymentType table and its columns as compile-time string constants, in the same layout
 * as T_PaymentTerms.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_PaymentType
    {
        public const string _Table = "PaymentType";

        /// <summary>
        /// The lower-case value "paymenttype_id" matches the PaymentTypeId constants in both link
        /// classes that follow.
        /// </summary>
        public const string PaymentTypeId = "paymenttype_id";
        public const string Name = "name";
        public const string Rank = "rank";
        public const string Tooltip = "tooltip";
        public const string Deleted = "deleted";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
