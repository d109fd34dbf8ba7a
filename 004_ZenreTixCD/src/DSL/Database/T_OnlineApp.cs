/*
 * Names the OnlineApp table and its columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_OnlineApp
    {
        public const string _Table = "OnlineApp";

        /// <summary>
        /// The key value is lower case, "onlineapp_id", while _Table is "OnlineApp", so the two
        /// casings differ.
        /// </summary>
        public const string OnlineAppId = "onlineapp_id";
        public const string ClientId = "clientId";
        public const string DisplayName = "displayName";
        public const string PartnerName = "partnerName";
        /// <summary>
        /// authorizationRevoked and lastUsed are camelCase, unlike the snake-case audit columns
        /// below them.
        /// </summary>
        public const string AuthorizationRevoked = "authorizationRevoked";
        public const string LastUsed = "lastUsed";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
