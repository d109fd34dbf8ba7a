/*
 * Names the preference table and its columns as compile-time string constants.
 */
using System;
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_Preference
    {
        public const string _Table = "preference";

        public const string PreferenceId = "preference_id";
        public const string Type = "type";
        /// <summary>
        /// The value "pdata" is used as written. Apart from type, it is the only column here
        /// besides the key and the audit columns.
        /// </summary>
        public const string Pdata = "pdata";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
