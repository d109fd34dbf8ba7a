/*
 * Names the PaymentTypeGroupLink table and its columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_PaymentTypeGroupLink
    {
        public const string _Table = "PaymentTypeGroupLink";

        public const string PaymentTypeGroupLinkId = "paymenttypegrouplink_id";
        public const string PaymentTypeId = "paymenttype_id";
        /// <summary>
        /// "group_id" is the value that every GroupLink class here uses, as does T_Person.GroupId.
        /// </summary>
        public const string GroupId = "group_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
