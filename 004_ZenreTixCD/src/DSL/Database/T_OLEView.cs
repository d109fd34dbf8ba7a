/*
 * Names the OLEView table and its columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_OLEView
    {
        public const string _Table = "OLEView";

        public const string OLEViewId = "OLEView_id";
        /// <summary>
        /// This holds the same value as the OLESubjectId constant in T_OLESubject and in
        /// T_OLESubjectText.
        /// </summary>
        public const string OLESubjectId = "OLESubject_id";
        /// <summary>
        /// The value is camelCase "progId", like fieldId in T_OLEField.
        /// </summary>
        public const string ProgId = "progId";
        public const string Predefined = "predefined";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
