/*
 * Names the OLESubjectText table and its columns as compile-time string constants. The columns
 * pair an OLESubject_id with a languageId and a name.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_OLESubjectText
    {
        public const string _Table = "OLESubjectText";

        public const string OLESubjectTextId = "OLESubjectText_id";
        /// <summary>
        /// This matches T_OLESubject.OLESubjectId and T_OLEView.OLESubjectId, which all hold
        /// "OLESubject_id".
        /// </summary>
        public const string OLESubjectId = "OLESubject_id";
        public const string LanguageId = "languageId";
        public const string Name = "name";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
