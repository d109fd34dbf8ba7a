/*
 * Names the OwnerContactLink table and its columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_OwnerContactLink
    {
        public const string _Table = "OwnerContactLink";

        /// <summary>
        /// The key keeps the table's mixed case, "OwnerContactLink_id", while ContactId below is
        /// lower case "contact_id".
        /// </summary>
        public const string OwnerContactLinkId = "OwnerContactLink_id";
        public const string ContactId = "contact_id";
        public const string Remark = "remark";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
