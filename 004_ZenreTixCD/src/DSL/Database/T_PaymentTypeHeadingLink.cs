/*
 * Names the PaymentTypeHeadingLink table and its columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_PaymentTypeHeadingLink
    {
        public const string _Table = "PaymentTypeHeadingLink";

        public const string PaymentTypeHeadingLinkId = "paymenttypeheadinglink_id";
        public const string PaymentTypeId = "paymenttype_id";
        /// <summary>
        /// "heading_id" is the value that every HeadingLink class here uses, including
        /// T_MrMrsHeadingLink.
        /// </summary>
        public const string HeadingId = "heading_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
