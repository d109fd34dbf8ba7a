/*
 * Which person field an import uses to detect duplicates: full name, e-mail address, mobile phone,
 * number or id. None (5) is an explicit choice, not the default, because values start at 1.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [DbEnum("Person duplicate matching for import", Layer.SODB, "ZenreTix.Data")]
    public enum ImportPersonDuplicateMatch : short
    {
        [DbEnumMember("Full name")]
        FullName = 1,
        [DbEnumMember("E-mail address")]
        EMailAddress = 2,
        [DbEnumMember("Mobile phone")]
        MobilePhone = 3,
        [DbEnumMember("Number")]
        Number = 4,
        [DbEnumMember("None")]
        None = 5,
        [DbEnumMember("Id")]
        Id = 6
    }
}
