/*
 * Names the BinaryObjectLink table: a binaryObjectId, an ownerTable and ownerRecord pair,
 * linkComment, linkType, rank, and the shared audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_BinaryObjectLink
    {
        public const string _Table = "BinaryObjectLink";
        public const string BinaryObjectLinkId = "BinaryObjectLink_id";
        /// <summary>
        /// binaryObjectId here differs from the key string BinaryObject_id in T_BinaryObject, so a
        /// join needs each class's own constant.
        /// </summary>
        public const string BinaryObjectId = "binaryObjectId";
        /// <summary>
        /// ownerTable and ownerRecord are read together as one table-and-record pair.
        /// </summary>
        public const string OwnerTable = "ownerTable";
        public const string OwnerRecord = "ownerRecord";
        public const string LinkComment = "linkComment";
        public const string LinkType = "linkType";
        public const string Rank = "rank";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
