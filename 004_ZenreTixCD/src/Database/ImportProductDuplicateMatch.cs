/*
 * Which product field an import matches on to detect duplicates: name, code, both together, or
 * ErpKey. Values run from 1 to 4.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [DbEnum("Product duplicate matching for import", Layer.SODB, "ZenreTix.Data")]
    public enum ImportProductDuplicateMatch : short
    {
        [DbEnumMember("Name")]
        Name = 1,
        [DbEnumMember("Code")]
        Code = 2,
        [DbEnumMember("Name + Code")]
        NameCode = 3,
        [DbEnumMember("ErpKey")]
        ErpKey = 4
    }
}
