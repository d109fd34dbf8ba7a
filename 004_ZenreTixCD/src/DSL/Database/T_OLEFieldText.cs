/*
 * Names the OLEFieldText table and its columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_OLEFieldText
    {
        public const string _Table = "OLEFieldText";

        public const string OLEFieldTextId = "OLEFieldText_id";
        /// <summary>
        /// This holds the same value as T_OLEField.OLEFieldId, "OLEField_id", so both constants
        /// carry one spelling.
        /// </summary>
        public const string OLEFieldId = "OLEField_id";
        /// <summary>
        /// The value is camelCase "languageId", not "language_id".
        /// </summary>
        public const string LanguageId = "languageId";
        public const string Name = "name";
        public const string Description = "description";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
