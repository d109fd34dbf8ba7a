/*
 * Which contact field an import matches on to detect duplicates: name, name plus department,
 * number, code, OrgNr or id. Values run from 1 to 6.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [DbEnum("Contact duplicate matching for import", Layer.SODB, "ZenreTix.Data")]
    public enum ImportContactDuplicateMatch : short
    {
        [DbEnumMember("Name")]
        Name = 1,
        [DbEnumMember("Name + Department")]
        NameDepartment = 2,
        [DbEnumMember("Number")]
        Number = 3,
        [DbEnumMember("Code")]
        Code = 4,
        [DbEnumMember("OrgNr")]
        OrgNr = 5,
        [DbEnumMember("Id")]
        Id = 6
    }
}
