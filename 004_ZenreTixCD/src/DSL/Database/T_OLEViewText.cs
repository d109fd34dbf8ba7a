/*
 * Names the OLEViewText table and its columns as compile-time string constants. The layout matches
 * T_OLEFieldText, with OLEView_id in place of OLEField_id.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_OLEViewText
    {
        public const string _Table = "OLEViewText";

        public const string OLEViewTextId = "OLEViewText_id";
        /// <summary>
        /// This holds the same value as T_OLEView.OLEViewId and T_OLEField.OLEViewId.
        /// </summary>
        public const string OLEViewId = "OLEView_id";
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
