/*
 * Names the AssociateHistory table, whose columns repeat associate fields in camelCase:
 * associateId, groupId, personId and contactId, rather than the associate_id style used in the
 * other tables.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_AssociateHistory
    {
        public const string _Table = "AssociateHistory";
        public const string AssociateHistoryId = "associatehistory_id";
        public const string AssociateId = "associateId";
        public const string GroupId = "groupId";
        public const string PersonId = "personId";
        public const string Type = "type";
        public const string OriginalRegistered = "originalRegistered";
        public const string LocationAddress = "locationAddress";
        /// <summary>
        /// ejUserId here differs in case from ejuserId in T_Associate.
        /// </summary>
        public const string EjUserId = "ejUserId";
        public const string Name = "name";
        public const string Firstname = "firstname";
        public const string MiddleName = "middleName";
        public const string Lastname = "lastname";
        public const string ContactId = "contactId";
        /// <summary>
        /// Of the shared audit columns, the class defines only Registered and
        /// RegisteredAssociateId, without Updated, UpdatedAssociateId or UpdatedCount.
        /// </summary>
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
    }
}
