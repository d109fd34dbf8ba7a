/*
 * Names the OLESubject table and its columns as compile-time string constants. Apart from the key
 * and predefined, every column belongs to the registered/updated audit set that the other OLE
 * tables here also declare.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_OLESubject
    {
        public const string _Table = "OLESubject";

        public const string OLESubjectId = "OLESubject_id";
        public const string Predefined = "predefined";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
