/*
 * Names the PaymentTermsHeadingLink table and its columns as compile-time string constants. It
 * mirrors T_PaymentTermsGroupLink, with heading_id in place of group_id.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_PaymentTermsHeadingLink
    {
        public const string _Table = "PaymentTermsHeadingLink";

        /// <summary>
        /// Unlike PmembtypegrouplinkId, this constant name keeps Pascal-case word breaks, though
        /// its value is all lower case.
        /// </summary>
        public const string PaymentTermsHeadingLinkId = "paymenttermsheadinglink_id";
        public const string PaymentTermsId = "paymentterms_id";
        public const string HeadingId = "heading_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
