/*
 * Names the OLEField table and its columns as compile-time string constants. The values mix
 * spellings: the two keys follow the "OLEField_id" pattern, the middle columns are camelCase, and
 * most audit columns are snake case.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_OLEField
    {
        public const string _Table = "OLEField";

        public const string OLEFieldId = "OLEField_id";
        public const string OLEViewId = "OLEView_id";
        public const string FieldId = "fieldId";
        public const string Predefined = "predefined";
        public const string Datatype = "datatype";
        public const string Length = "length";
        public const string AlgoType = "algoType";
        public const string AlgoData = "algoData";
        public const string Searchable = "searchable";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        /// <summary>
        /// "updatedCount" is camelCase, unlike the snake-case audit columns just above it.
        /// </summary>
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
