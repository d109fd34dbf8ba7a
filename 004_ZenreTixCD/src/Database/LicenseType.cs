/*
 * License scope, described as the entire system, per database or per associate. Unknown (0) is the
 * default, and every member description is empty.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [DbEnum("Entire system, per database, or per associate", Layer.License, "ZenreTix.Data", Namespace = "ZenreTix.License")]
    public enum LicenseType : short
    {
        [DbEnumMember("")]
        Unknown = 0,
        [DbEnumMember("")]
        SiteLicense = 1,
        [DbEnumMember("")]
        SatelliteLicense = 2,
        [DbEnumMember("")]
        UserLicense = 3
    }
}
