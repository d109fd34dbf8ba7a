/*
 * Names the PaymentTermsGroupLink table and its columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_PaymentTermsGroupLink
    {
        public const string _Table = "PaymentTermsGroupLink";

        public const string PaymentTermsGroupLinkId = "paymenttermsgrouplink_id";
        /// <summary>
        /// This holds the same value as T_PaymentTerms.PaymentTermsId, "paymentterms_id", so the
        /// link column and the list key share one spelling.
        /// </summary>
        public const string PaymentTermsId = "paymentterms_id";
        public const string GroupId = "group_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
