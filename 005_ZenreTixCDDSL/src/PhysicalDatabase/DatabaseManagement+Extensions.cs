/*
 * Declares two plain data holders with no logic: upgrade options pairing a major mode with a
 * string-to-string option map, and a set of company and serial-number strings.
 */
using ZenreTix.CD.DSL.V1.DatabaseModel;

namespace ZenreTix.CD.DSL.PhysicalDatabase
{
    public class UpgradeOptions
    {
        public enum MajorMode
        {
            UpgradeAny,
            UpgradeReleaseOnly
        }

        public UpgradeOptions.MajorMode Mode;
        public System.Collections.Generic.Dictionary<string, string> Options;
    }

    public class CompanyInfo
    {
        public string CompanyName { get; set; }
        public string CompanyDepartment { get; set; }
        public string SerialNumber { get; set; }
        public string DictionarySteps { get; set; }
    }
}
